/*
 * Builds a request that writes one squib channel's full configuration to the device. Named offset
 * constants fix where each field sits in the 23-byte parameter buffer. Each setter both stores its
 * value and writes it at its offset, so fields can be set in any order and unset ones are sent as
 * zero. A reply with non-success status raises an exception, and ResponseToString reports the
 * stored request values rather than anything from the reply.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class SetSquibChannelConfiguraion : DiagnosticsCommands
    {
        /// <summary>
        /// These are byte offsets into command.Parameter. Three single-byte fields sit at 0 to 2,
        /// then each four-byte float starts four bytes after the previous one, so the current at 19
        /// ends at byte 22.
        /// </summary>
        private const int CHANNELID_PARM_OFFSET = 0;
        private const int FIREMODE_PARM_OFFSET = 1;
        private const int MEASURETYPE_PARM_OFFSET = 2;
        private const int OUTPUT_DELAY_PARM_OFFSET = 3;
        private const int OUTPUT_DUR_PARAM_OFFSET = 7;
        private const int RES_LOW_PARM_OFFSET = 11;
        private const int RES_HI_PARM_OFFSET = 15;
        private const int OUTPUT_I_PARM_OFFSET = 19;

        private byte _channelNo = 0;
        private byte _outputMode = 0;        
        private byte _recordType = 0;
        
        private float _outputDelayMs = 0;
        private float _outputDurationMs = 0;
        private float _squibResLowLimit = 0;
        private float _squibResHiLimit = 0;
        private float _squibOutputCurrent = 0;

        public SetSquibChannelConfiguraion(ICommunication sock) : base(sock)
        {
            // 23 bytes is 3 one-byte fields plus 5 four-byte floats. The last float ends at byte
            // 22, so this is the smallest buffer that holds every field.
            command.Parameter = new byte[23];
        }

        public SetSquibChannelConfiguraion(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[23];
        }

        protected override Commands _Command
        {
            get { return Commands.SetSquibChannelConfiguraion; }
        }

        public byte GetSquibChannel { get { return _channelNo; } }
        public void SetSquibChannelID(byte value)
        {
            _channelNo = value;
            // These offsets match the reply layout read by QuerySquibChannelConfiguration, so
            // values read there line up field by field with the ones written here.
            command.SetParameter(CHANNELID_PARM_OFFSET, _channelNo);
        }

        public byte GetSquibOutputMode { get { return _outputMode; } }
        public void SetSquibOutputMode(byte value)
        {
            _outputMode = value;
            command.SetParameter(FIREMODE_PARM_OFFSET, _outputMode);
        }

        public byte GetSquibRecordMode { get { return _recordType; } }
        public void SetSquibRecordMode(byte value)
        {
            _recordType = value;
            command.SetParameter(MEASURETYPE_PARM_OFFSET, _recordType);
        }

        public float GetSquibDelayMs { get { return _outputDelayMs; } }
        public void SetSquibDelayMs(float value)
        {
            _outputDelayMs = value;
            command.SetParameter(OUTPUT_DELAY_PARM_OFFSET, _outputDelayMs);
        }
        public float GetSquibDurationMs { get { return _outputDurationMs; } }
        public void SetSquibDurationMs(float value)
        {
            _outputDurationMs = value;
            command.SetParameter(OUTPUT_DUR_PARAM_OFFSET, _outputDurationMs);
        }

        public float GetSquibResMin { get { return _squibResLowLimit; } }
        public void SetSquibResMin(float value)
        {
            _squibResLowLimit = value;
            command.SetParameter(RES_LOW_PARM_OFFSET, _squibResLowLimit);
        }
        public float GetSquibResMax { get { return _squibResHiLimit; } }
        public void SetSquibResMax(float value)
        {
            _squibResHiLimit = value;
            command.SetParameter(RES_HI_PARM_OFFSET, _squibResHiLimit);
        }
        public float GetSquibOutputCurrentAmp { get { return _squibOutputCurrent; } }
        public void SetSquibOutputCurrentAmp(float value)
        {
            _squibOutputCurrent = value;
            command.SetParameter(OUTPUT_I_PARM_OFFSET, _squibOutputCurrent);
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status != CommandStatus.Success)
            {
                // Throws rather than returning a failure action, so the caller sees a failed set
                // as an exception.
                throw new Exception(MakeLogString("Can't set squib"));
            }
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {

            base.ResponseToString(ref lines);
            // Values come from the setter-backed fields, not from the reply, and the resistance
            // limits are left out.
            lines.Add(new List<string>
            {
                string.Format("Channel: {0}, Firemode: {1}, MeasurementType: {2}, Delay: {3}, Duration: {4}, OutputCurrent {5}", GetSquibChannel, GetSquibOutputMode, GetSquibRecordMode, GetSquibDelayMs, GetSquibDurationMs, GetSquibOutputCurrentAmp)
            });
        }
    }
}
