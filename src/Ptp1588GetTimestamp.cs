/*
 * Requests a timestamp in a unit chosen through TimestampUnit, which is sent as the only request
 * byte. The reply begins with a validity flag at offset 0, which shifts seconds to offset 1 and
 * nanoseconds to 5, one byte later than in the GetTime reply. Values are parsed only on Success.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588GetTimestamp : Ptp1588Commands {
        private byte _timestamp_unit;

        private uint _s;
        private uint _ns;
        private byte _timestamp_valid;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.GetTimestamp; }
        }

        public Ptp1588Commands.PtpTimestampUnits TimestampUnit {
            // The enum is narrowed to its byte value before being written to offset 0; if it is
            // never set, the byte stays zero.
            set { _timestamp_unit = (byte)value; this.command.SetParameter(0, _timestamp_unit); }
        }

        public uint Seconds {
            get { return _s; }
        }

        public uint Nanoseconds {
            get { return _ns; }
        }

        public bool IsValid {
            // Any nonzero flag byte reads as true; zero, including the value before any Success
            // reply, reads as false.
            get { return Convert.ToBoolean(_timestamp_valid); }
        }

        public string Timestamp {
            get {
                return Ptp1588Commands.ToTimestampString(_s, _ns);
            }
        }

        public Ptp1588GetTimestamp(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[1];
        }

        public Ptp1588GetTimestamp(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[1];
        }

        protected override CommandReceiveAction WholePackage() {
            if (response.Status == CommandStatus.Success) {
                response.GetParameter(0, out _timestamp_valid);
                response.GetParameter(1, out _s);
                response.GetParameter(5, out _ns);
            }

            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines) {
            base.CommandToString(ref lines);
            // Prints the raw byte, so the unit shows as a number rather than the enum name.
            lines.Add(new List<string> { string.Format("Timestamp Unit: {0}", _timestamp_unit) });
        }

        public override void ResponseToString(ref List<List<string>> lines) {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Timestamp: {0}", Timestamp) });
        }
    }
}
