/*
 * Builds a request that writes one digital output channel's configuration to the device. Each
 * setter stores its value and writes it straight into the ten-byte parameter buffer. Setters can
 * therefore be called in any order, and fields left unset stay zero. A reply with non-success
 * status raises an exception instead of completing.
 */
using System;
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class SetDigitalChannelConfiguration : DiagnosticsCommands
    {
        private byte _channelNo = 0;
        private byte _outputMode = 0;
        private float _outputDelayMs = 0;
        private float _outputDurationMs = 0;

        public SetDigitalChannelConfiguration(ICommunication sock) : base(sock)
        {
            // The ten bytes hold the channel ID at 0, the output mode at 1, the delay float at 2
            // to 5 and the duration float at 6 to 9.
            command.Parameter = new byte[10];
        }

        public SetDigitalChannelConfiguration(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[10];
        }

        protected override Commands _Command
        {
            get { return Commands.SetDigitalChannelConfiguration; }
        }

        public byte GetDigitalChannel { get { return _channelNo; } }
        public void SetDigitalChannelID(byte value)
        {
            _channelNo = value;
            command.SetParameter(0, _channelNo);
        }

        public byte GetDigitalOutputMode { get { return _outputMode; } }
        public void SetDigitalOutputMode(byte value)
        {
            _outputMode = value;
            command.SetParameter(1, _outputMode);
        }
       
        public float GetDigitalDelayMs { get { return _outputDelayMs; } }
        public void SetDigitalDelayMs(float value)
        {
            _outputDelayMs = value;
            command.SetParameter(2, _outputDelayMs);
        }
        public float GetDigitalDurationMs { get { return _outputDurationMs; } }
        public void SetDigitalDurationMs(float value)
        {
            _outputDurationMs = value;
            command.SetParameter(6, _outputDurationMs);
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status != CommandStatus.Success)
            {
                // The exception carries a message built by MakeLogString, and the values stored by
                // the setters are left as they were.
                throw new Exception(MakeLogString("Can't set digital channel"));
            }
            return CommandReceiveAction.Complete;
        }
    }
}
