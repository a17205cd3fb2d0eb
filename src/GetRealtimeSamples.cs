/*
 * Requests a block of realtime samples and splits the response parameter into one signed array per
 * channel. Channels must be set before the response arrives, because WholePackage uses _channels
 * to size each sample record (8 bytes plus 2 per channel) and to locate every value in it. Each
 * word is read as unsigned and shifted by ADC_OFFSET into a short. SampleNumber, SamplesReturned
 * and GetChannelData then report the last parsed response.
 */
using System.Collections.Generic;

using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class GetRealtimeSamples : RealtimeCommands
    {
        /// <summary>
        /// Subtracted from each raw word: raw 32768 becomes 0, raw 0 becomes -32768, raw 65535
        /// becomes 32767.
        /// </summary>
        private const ushort ADC_OFFSET = 32768;

        protected override Commands _Command
        {
            get { return Commands.GetRealtimeSamples; }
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
                // Reports 0 until a successful response has built _data, even when a count was set
                // earlier.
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

        public GetRealtimeSamples(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[1];
        }

        public GetRealtimeSamples(ICommunication sock, int TimeoutMillisec)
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
                    // Whole records only: with 6 channels a record is 20 bytes, so a 210-byte
                    // parameter gives 10 samples and the last 10 bytes are ignored.
                    int samples = (response.ParameterLength / ((_channels * 2) + 8));
                    _samplesreturned = samples;

                    List<ushort[]> alldata = new List<ushort[]>(_channels);
                    _data = new List<short[]>(_channels);

                    if (response.ParameterLength > 0)
                    {
                        // The first 8 bytes of the parameter are read as the sample number of the
                        // block.
                        response.GetParameter(0, out _samplenumber);
                    }

                    for (int chan = 0; chan < _channels; chan ++)
                    {
                        alldata.Add(new ushort[samples]);
                        _data.Add(new short[samples]);
                    }

                    for (int sample = 0; sample < samples; sample++)
                    {
                        #region NEW PARSING CODE

                        for (int channel = 0; channel < _channels; channel++)
                        {
                            // Within a record, channels sit in groups of three, with the groups in
                            // reverse order: with 6 channels, channels 0–2 read slots 3–5 and
                            // channels 3–5 read slots 0–2.
                            int groupNumber = channel / 3;
                            int numberInBytes = ((_channels / 3) - groupNumber - 1) * 3;
                            int numberInSet = channel % 3;
                            int modifyNumber = numberInBytes + numberInSet;

                            ushort responseData;
                            // For sample 1, channel 0 with 6 channels, this reads offset 8 + 20 +
                            // 2*3 = 34.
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
                // Any exception while parsing sets SamplesReturned to 0; _data keeps whatever was
                // filled before it, and the command still completes.
                _samplesreturned = 0;
            }

            // A non-success status also completes, leaving the previous results untouched.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            var l = new List<string>();
            l.Add( string.Format("Sample number: {0}, Samples returned: {1}", SampleNumber, SamplesReturned));
            lines.Add(l);
        }
    }
}
