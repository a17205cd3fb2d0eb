/*
 * Sends the SetTriggerTimestamping command with one request byte set through Enable, and parses no
 * reply of its own.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588SetEnableTimestamping : Ptp1588Commands {
        private byte _enable;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.SetTriggerTimestamping; }
        }

        public bool Enable {
            // Convert.ToByte maps true to 1 and false to 0; an instance whose Enable is never set
            // sends 0.
            set { _enable = Convert.ToByte(value); this.command.SetParameter(0, _enable); }
        }

        public Ptp1588SetEnableTimestamping(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[1];
        }

        public Ptp1588SetEnableTimestamping(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[1];
        }

        public override void CommandToString(ref List<List<string>> lines) {
            base.CommandToString(ref lines);
            // Logs the byte form, 0 or 1, rather than true or false.
            lines.Add(new List<string> { string.Format("Enable: {0}", _enable) });
        }
    }
}
