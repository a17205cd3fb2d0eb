/*
 * Queries the auto-trigger time. The constructors send an 8-byte zeroed parameter block,
 * WholePackage keeps the seconds and nanoseconds from a Success reply, and Timestamp and
 * ResponseToString format that pair through the shared ToTimestampString helper.
 */
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588GetAutoTriggerTime : Ptp1588Commands {
        private uint _s;
        private uint _ns;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.GetAutoTriggerTime; }
        }

        public uint Seconds {
            get { return _s; }
        }

        public uint Nanoseconds {
            get { return _ns; }
        }

        public string Timestamp {
            get {
                // Recomputed on each read, so it follows the latest parsed reply.
                return Ptp1588Commands.ToTimestampString(_s, _ns);
            }
        }

        public Ptp1588GetAutoTriggerTime(Communication.ICommunication sock)
            : base(sock) {
            // The request carries no settable values, so all eight bytes go out as zero.
            command.Parameter = new byte[8];
        }

        public Ptp1588GetAutoTriggerTime(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[8];
        }

        /// <summary>
        /// Offsets mirror the set command: seconds at 0, nanoseconds at 4; a non-Success reply leaves
        /// the fields untouched.
        /// </summary>
        protected override CommandReceiveAction WholePackage() {
            if (response.Status == CommandStatus.Success) {
                response.GetParameter(0, out _s);
                response.GetParameter(4, out _ns);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines) {
            base.ResponseToString(ref lines);
            // Adds one line with the formatted time; before any Success reply it formats zero
            // seconds and zero nanoseconds.
            lines.Add(new List<string> { Timestamp });
        }
    }
}
