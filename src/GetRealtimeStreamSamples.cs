/*
 * Requests realtime stream samples and splits the response into one signed array per channel,
 * using the same record layout as the plain sample command. Set Channels before the response
 * arrives: _channels sizes each record (8 bytes plus 2 per channel) and places every value.
 * Results stay readable through SampleNumber, SamplesReturned and GetChannelData until the next
 * successful response.
 */
using System.Collections.Generic;

using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class GetRealtimeStreamSamples : RealtimeCommands
    {
        /// <summary>
        /// Raw unsigned words minus this value give signed readings: 32768 maps to 0, 0 to -32768.
        /// </summary>
        private const ushort ADC_OFFSET = 32768;

        protected override Commands _Command
        {
            get { return Commands.GetRealtimeStreamSamples; }
        }

        protected ulong _samplenumber;
        public ulong SampleNumber
        {
            get { return _samplenumber; }
        }

        protected List<short[]> _data;
        public short[] GetChannelData(int ZeroBasedChannel)
        {
            return _data[ZeroBasedChannel];
        }

        protected ushort _channels;
        public ushort Channels
        {
            get
            {
                // Stays 0 until a successful response has created _data.
                return (_data == null) ? (ushort)0 : _channels;
            }
            set
            {
                _channels = value;
            }
        }

        protected int _samplesreturned;
        public int SamplesReturned
        {
            get { return _samplesreturned; }
        }

        public GetRealtimeStreamSamples(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[1];
        }

        public GetRealtimeStreamSamples(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[1];
        }

        protected override CommandReceiveAction WholePackage()
        {
            try
            {
                if (response.Status == CommandStatus.Success)
                {
                    // Partial records are dropped: 4 channels make 16-byte records, so 100 bytes
                    // give 6 samples.
                    int samples = (response.ParameterLength / ((_channels * 2) + 8));
                    _samplesreturned = samples;

                    List<ushort[]> alldata = new List<ushort[]>(_channels);
                    _data = new List<short[]>(_channels);

                    if (response.ParameterLength > 0)
                    {
                        // Only the sample number at offset 0 is read from the 8-byte block before
                        // each record.
                        response.GetParameter(0, out _samplenumber);
                    }

                    for (int chan = 0; chan < _channels; chan++)
                    {
                        alldata.Add(new ushort[samples]);
                        _data.Add(new short[samples]);
                    }

                    for (int sample = 0; sample < samples; sample++)
                    {
                        #region NEW PARSING CODE

                        for (int channel = 0; channel < _channels; channel++)
                        {
                            // Groups of three channels are stored last group first; with 6
                            // channels, channel 4 has group 1, numberInBytes 0, numberInSet 1, so
                            // it reads slot 1.
                            int groupNumber = channel / 3;
                            int numberInBytes = ((_channels / 3) - groupNumber - 1) * 3;
                            int numberInSet = channel % 3;
                            int modifyNumber = numberInBytes + numberInSet;
                            ushort responseData;
                            // Sample 2, channel 4 with 6 channels: 8 + 2*20 + 2*1 = 50.
                            response.GetParameter(8 + (sample * (8 + (_channels * 2))) + (2 * modifyNumber), out responseData);
                            alldata[channel][sample] = responseData;
                            _data[channel][sample] = (short)(alldata[channel][sample] - ADC_OFFSET); //signed data to convert
                        }

                        #endregion
                    }

                    return CommandReceiveAction.Complete;
                }
            }
            catch
            {
                // A parse exception leaves SamplesReturned at 0 and any partly filled _data in
                // place.
                _samplesreturned = 0;
            }

            // Non-success responses end here, leaving earlier results unchanged.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            var l = new List<string>();
            l.Add(string.Format("Sample number: {0}, Samples returned: {1}", SampleNumber, SamplesReturned));
            lines.Add(l);
        }
    }
}
