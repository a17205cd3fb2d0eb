/*
 * Asks the device to average a requested number of samples and returns one signed value per
 * channel. The request parameter is two bytes holding Samples. In a successful response, the first
 * two bytes are read back into Samples and the rest are split into shorts, one per channel, with
 * Channels derived from their count.
 */
using System.Collections.Generic;

using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class RetrieveSampleAverage : RealtimeCommands
    {
        private const int SamplesPosition = 0;
        private const int DataPosition = 2;

        protected override Commands _Command
        {
            get { return Commands.RetrieveSampleAverage; }
        }

        private ushort _samples;
        public ushort Samples
        {
            get { return _samples; }
            set
            {
                // The parameter buffer is allocated by both constructors, so the value can be
                // written at position 0 whenever it is set.
                _samples = value;
                command.SetParameter(SamplesPosition, _samples);
            }
        }

        public short[] _data;
        public short GetChannelData(int ZeroBasedChannel)
        {
            return _data[ZeroBasedChannel];
        }

        public ushort Channels
        {
            get
            {
                // Reports 0 until a successful response has created _data.
                return (_data == null) ? (ushort)0 : (ushort)_data.Length;
            }
        }

        public RetrieveSampleAverage(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[2];
        }

        public RetrieveSampleAverage(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[2];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // Writes the field directly, so the echoed count replaces Samples without changing
                // the outgoing parameter.
                response.GetParameter(SamplesPosition, out _samples);
                // A 14-byte parameter gives (14 - 2) / 2 = 6 channels; an odd trailing byte is
                // dropped.
                int ch = (response.Parameter.Length - DataPosition) / 2;
                _data = new short[ch];
                for (int i = 0; i < ch; i++)
                {
                    // Channel i is read from offset 2 + 2i, e.g. channel 3 from offset 8.
                    response.GetParameter(DataPosition + 2 * i, ref _data[i]);
                }
            }
            // A failed status leaves Samples and _data from any earlier response.
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            var l = new List<string>();
            l.Add(string.Format("Samples Requested: {0}", Samples));
            lines.Add(l);
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            var l = new List<string>();
            l.Add(string.Format("Channels: {0}, Samples Used: {1}, Data: {2}", Channels, Samples, ArrayToString.ArrayObjectToString(_data)));
            lines.Add(l);
        }
    }
}
