/*
 * Builds a clock-adjustment calibration request and parses no reply of its own. The request is a
 * 3-byte block: a 16-bit duration in bytes 0 and 1 and a save flag in byte 2.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588RunClockAdjustmentCalibration : Ptp1588Commands {
        private const int COMMAND_PAYLOAD_SIZE = 3;

        /// <summary>
        /// Defaults to 60, and each constructor writes it into the request, so a duration is sent
        /// even when the caller never sets one.
        /// </summary>
        private UInt16 _durationSeconds = 60;
        private byte _saveAtribute;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.RunClockAdjustmentCalibration; }
        }

        public UInt16 Duration {
            set { _durationSeconds = value; this.command.SetParameter(0, _durationSeconds); }
        }

        public bool SaveAttribute {
            // true becomes 1 and false becomes 0; if it is left unset, byte 2 stays zero.
            set { _saveAtribute = Convert.ToByte(value); this.command.SetParameter(2, _saveAtribute); }
        }

        public Ptp1588RunClockAdjustmentCalibration(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            Duration = _durationSeconds;
        }

        public Ptp1588RunClockAdjustmentCalibration(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            Duration = _durationSeconds;
        }

        public override void CommandToString(ref List<List<string>> lines) {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("Duration: {0} Save Attribute {1}", _durationSeconds, _saveAtribute) });
        }
    }
}
