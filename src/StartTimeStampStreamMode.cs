/*
 * Builds the request that starts time-stamp streaming and takes its minimum protocol version from
 * the communication object. Each setter replaces command.Parameter, so the last one set decides
 * the bytes sent: a one-byte placeholder, nothing, or the udpStreamParam bytes.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class StartTimeStampStreamMode : RealtimeCommands
    {
        protected override Commands _Command
        {
            get { return Commands.StartTimeStampStreamMode; }
        }

        private bool _bSupportsIrigTimeStampSampleRealtime = true;
        public bool SupportsMultipleSampleRealtime
        {
            // Despite the property name, this reads the time-stamp flag field.
            get { return _bSupportsIrigTimeStampSampleRealtime; }
            set
            {
                _bSupportsIrigTimeStampSampleRealtime = value;
                if (value)
                {
                    // True sends one zero byte; false sends an empty parameter.
                    this.command.Parameter = new byte[1];
                }
                else
                {
                    this.command.Parameter = new byte[0];
                }
            }
        }

        public StartTimeStampStreamMode(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[1];
            // The required protocol version is looked up for this command on the given
            // communication object.
            base.MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.StartTimeStampStreamMode);
        }

        public StartTimeStampStreamMode(ICommunication sock, int timeoutMillisec)
            : base(sock, timeoutMillisec)
        {
            this.command.Parameter = new byte[1];
            base.MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.StartTimeStampStreamMode);
        }
        private byte _numChannels;

        public byte NumberOfChannels
        {
            get { return _numChannels; }
            set
            {
                _numChannels = value;
                // Resets the parameter and the stored list to that many zero bytes.
                this.command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        private byte[] _channelList;

        public byte[] udpStreamParam
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // A different-length array replaces the count: NumberOfChannels 3 then a 5-byte
                // array gives a count of 5 and a 5-byte parameter.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    this.command.Parameter = new byte[_numChannels];
                }
                // Bytes are copied into the parameter when set; later changes to the caller's
                // array do not reach it.
                for (int i = 0; i < _numChannels; i++)
                {
                    this.command.SetParameter(i, _channelList[i]);
                }
            }
        }
    }
}
