/*
 * Queries three single-precision tilt sensor sensitivities and exposes them read-only. The
 * inherited command flow sends the command named by _Command and calls WholePackage with the full
 * reply. WholePackage decodes the values or zeroes them, and ResponseToString adds one formatted
 * line after whatever the base class writes.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryTiltSensorSensitivity : QAandUtilityCommands
    {
        private Single _sensitivity_1;
        private Single _sensitivity_2;
        private Single _sensitivity_3;

        protected override Commands _Command => Commands.QueryTiltSensorSensitivity;

        public Single Channel1Sensitivity
        {
            get { return _sensitivity_1; }
        }

        public Single Channel2Sensitivity
        {
            get { return _sensitivity_2; }
        }

        public Single Channel3Sensitivity
        {
            get { return _sensitivity_3; }
        }

        public QueryTiltSensorSensitivity(DASLib.Communication.ICommunication sock) : base(sock) { }
        public QueryTiltSensorSensitivity(DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // Each Single is four bytes, so the channels are read at offsets 0, 4 and 8 rather
                // than in 2-byte steps.
                response.GetParameter(0, ref _sensitivity_1);
                response.GetParameter(4, ref _sensitivity_2);
                response.GetParameter(8, ref _sensitivity_3);
            }
            else
            {
                // A non-success status sets every sensitivity to 0, so a zero here can mean a
                // failed query rather than a measured value.
                _sensitivity_1 = 0;
                _sensitivity_2 = 0;
                _sensitivity_3 = 0;
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
            {
                String.Format("Channel 1 sensitivity: {0}  Channel 2 sensitivity: {1} Channel 3 sensitivity: {2}", _sensitivity_1, _sensitivity_2, _sensitivity_3)
            });
        }
    }
}
