/*
 * Builds the request that starts realtime streaming. Every setter replaces command.Parameter, so
 * the last property set decides what is sent: a one-byte placeholder, an empty parameter, or one
 * byte per listed channel.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class StartRealtimeStreamingMode : RealtimeCommands
    {
        protected override Commands _Command
        {
            get { return Commands.StartRealtimeStreamingMode; }
        }

        private bool _bSupportsMultipleSampleRealtime = true;
        public bool SupportsMultipleSampleRealtime
        {
            get { return _bSupportsMultipleSampleRealtime; }
            set
            {
                _bSupportsMultipleSampleRealtime = value;
                // True sends a single zero byte; false sends no parameter bytes.
                if (value)
                {
                    this.command.Parameter = new byte[1];
                }
                else
                {
                    this.command.Parameter = new byte[0];
                }
            }
        }

        public StartRealtimeStreamingMode(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[1];
        }

        public StartRealtimeStreamingMode(ICommunication sock, int timeoutMillisec)
            : base(sock, timeoutMillisec)
        {
            this.command.Parameter = new byte[1];
        }
        private byte _numChannels;
        public byte NumberOfChannels
        {
            get { return _numChannels; }
            set
            {
                _numChannels = value;
                // Resets both the parameter and the channel list to that many zero bytes,
                // discarding earlier channel values.
                this.command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        private byte[] _channelList;
        public byte[] ChannelList
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // The array's length wins over an earlier count: NumberOfChannels 4 then
                // ChannelList {0, 2} leaves a count of 2 and a 2-byte parameter.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    this.command.Parameter = new byte[_numChannels];
                }
                // The caller's array is kept by reference, but the parameter gets a copy of its
                // bytes taken at set time.
                for (int i = 0; i < _numChannels; i++)
                {
                    this.command.SetParameter(i, _channelList[i]);
                }
            }
        }
    }
}
