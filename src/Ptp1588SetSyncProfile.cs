/*
 * Sends SetClockSyncConfig with the profile in byte 0 of a 20-byte request; the other 19 bytes are
 * never written and go out as zero.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588SetSyncProfile : Ptp1588Commands {
        private const int COMMAND_PAYLOAD_SIZE = 20;
        private byte _profile;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.SetClockSyncConfig; }
        }

        public UInt32 Profile {
            // Only the low 8 bits survive the cast in the default unchecked context, so 258 is
            // sent as 2.
            set { _profile = (byte)value; this.command.SetParameter(0, _profile); }
        }

        public Ptp1588SetSyncProfile(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public Ptp1588SetSyncProfile(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines) {
            base.CommandToString(ref lines);
            // Prints the stored byte, which is the truncated value actually sent.
            lines.Add(new List<string> { string.Format("Sync Profile: {0}", _profile) });
        }
    }
}
