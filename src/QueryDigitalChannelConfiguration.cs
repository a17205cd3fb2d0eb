/*
 * Asks the device for one digital output channel's configuration and exposes the returned mode,
 * delay and duration. The one-byte request parameter holds the channel ID and starts at 1 to match
 * _channelNo. SetDigitalChannelID updates the stored ID and the request byte together, so both
 * always name the same channel.
 */
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryDigitalChannelConfiguration : DiagnosticsCommands
    {
        private byte _channelNo = 1;
        private byte _outputMode = 0;
        private float _outputDelayMs = 0;
        private float _outputDurationMs = 0;

        public QueryDigitalChannelConfiguration(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[1]{ 0x01 };
        }

        public QueryDigitalChannelConfiguration(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[1] { 0x01 };
        }

        protected override Commands _Command
        {
            get { return Commands.QueryDigitalChannelConfiguration; }
        }
   
        public byte DigitalChannelGet { get { return _channelNo; } }
        public void SetDigitalChannelID(byte value)
        {
            _channelNo = value;
            command.SetParameter(0, _channelNo);
        }
        public byte DigitalOutputMode { get { return _outputMode; } }        
        public float DigitalDelayMs { get { return _outputDelayMs; } }        
        public float DigitalDurationMs { get { return _outputDurationMs; } }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // Byte 0 of the reply is not read. The mode is byte 1, and the two floats occupy
                // bytes 2 to 5 and 6 to 9. A failed status leaves the earlier values unchanged.
                response.GetParameter(1, out _outputMode);
                response.GetParameter(2, ref _outputDelayMs);                
                response.GetParameter(6, ref _outputDurationMs);
            }
            return CommandReceiveAction.Complete;
        }
    }
}
