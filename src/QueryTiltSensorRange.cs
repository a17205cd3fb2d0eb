/*
 * Queries the per-channel range of a three-channel tilt sensor as unsigned 16-bit values. The
 * inherited flow calls WholePackage when the reply is complete, and WholePackage fills the three
 * fields from the response. ResponseToString reports them with a G suffix after the base class's
 * lines.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Command to query tilt sensor range
    /// </summary>
    public class QueryTiltSensorRange : QAandUtilityCommands
    {
        /// <summary>
        /// These are zero until a successful reply is parsed, and any failed reply zeroes them
        /// again.
        /// </summary>
        private UInt16 _channel_1_range;
        private UInt16 _channel_2_range;
        private UInt16 _channel_3_range;

        protected override Commands _Command => Commands.QueryTiltSensorRange;

        public UInt16 Channel1RangeG
        {
            get { return _channel_1_range; }
        }

        public UInt16 Channel2RangeG
        {
            get { return _channel_2_range; }
        }

        public UInt16 Channel3RangeG
        {
            get { return _channel_3_range; }
        }

        public QueryTiltSensorRange(ICommunication sock) : base(sock) { }
        public QueryTiltSensorRange(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        protected override CommandReceiveAction WholePackage()
        {
            // The values are 16 bits wide and packed back to back, hence offsets 0, 2 and 4.
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, out _channel_1_range);
                response.GetParameter(2, out _channel_2_range);
                response.GetParameter(4, out _channel_3_range);
            }
            else
            {
                _channel_1_range = 0;
                _channel_2_range = 0;
                _channel_3_range = 0;
            }

            // Complete is returned whether or not the status was success, so a failed status still
            // finishes the receive.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
            {
                String.Format("Channel 1 range: {0}G  Channel 2 range: {1}G  Channel 3 range: {2}G", _channel_1_range, _channel_2_range, _channel_3_range)
            });
        }
    }
}
