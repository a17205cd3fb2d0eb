/*
 * Asks the device for one squib channel's configuration and exposes the mode, record type, timing,
 * resistance limits and output current from the reply. The request parameter is a single
 * channel-ID byte, initially 1. SetSquibChannelID rewrites that byte and the stored ID together.
 * WholePackage unpacks the reply only on success, and ResponseToString formats the stored values
 * as one text line.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QuerySquibChannelConfiguration : DiagnosticsCommands
    {
        private byte _channelNo = 1;
        private byte _outputMode = 0;
        private byte _recordType = 0;

        private float _outputDelayMs = 0;
        private float _outputDurationMs = 0;
        private float _squibResLowLimit = 0;
        private float _squibResHiLimit = 0;
        private float _squibOutputCurrent = 0;

        public QuerySquibChannelConfiguration(ICommunication sock) : base(sock)
        {
            // The initial 0x01 agrees with the default _channelNo, so SquibChannelGet matches the
            // request before any ID is set.
            command.Parameter = new byte[]{ 0x01 };
        }

        public QuerySquibChannelConfiguration(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[]{ 0x01 };
        }

        protected override Commands _Command
        {
            get { return Commands.QuerySquibChannelConfiguration; }
        }
        
        public byte SquibChannelGet { get { return _channelNo; } }
        public void SetSquibChannelID(byte value)
        {
            _channelNo = value;
            command.SetParameter(0, _channelNo);
        }
        public byte SquibOutputMode { get { return _outputMode; } }
        public byte SquibRecordMode { get { return _recordType; } }        
        public float SquibDelayMs { get { return _outputDelayMs; } }        
        public float SquibDurationMs { get { return _outputDurationMs; } }
        public float SquibResMin { get { return _squibResLowLimit; } }
        public float SquibResMax { get { return _squibResHiLimit; } }
        public float SquibOutputCurrentAmp { get { return _squibOutputCurrent; } }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // In the reply, byte 0 is not read and bytes 1 and 2 are the mode and record type.
                // Five four-byte floats follow at offsets 3, 7, 11, 15 and 19, the last ending at
                // byte 22.
                response.GetParameter(1, out _outputMode);
                response.GetParameter(2, out _recordType);
                response.GetParameter(3, ref _outputDelayMs);
                response.GetParameter(7, ref _outputDurationMs);
                response.GetParameter(11, ref _squibResLowLimit);
                response.GetParameter(15, ref _squibResHiLimit);
                response.GetParameter(19, ref _squibOutputCurrent);
            }
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {

            base.ResponseToString(ref lines);
            // The resistance limits are not part of this line. After a failed query it prints the
            // values held before, which are initially zeros and channel 1.
            lines.Add(new List<string>
            {
                string.Format("Channel: {0}, Firemode: {1}, MeasurementType: {2}, Delay: {3}, Duration: {4}, OutputCurrent {5}", SquibChannelGet, SquibOutputMode, SquibRecordMode, SquibDelayMs, SquibDurationMs, SquibOutputCurrentAmp )
            });
        }
    }
}
