/*
 * Sends SetAutoTriggerTime: Seconds fills bytes 0 to 3 and Nanoseconds bytes 4 to 7 of an 8-byte
 * request, and the class adds no reply parsing.
 */
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class Ptp1588SetAutoTriggerTime : Ptp1588Commands
    {
        private uint _s;
        private uint _ns;

         protected override Ptp1588Commands.Commands _Command
        {
            get { return Ptp1588Commands.Commands.SetAutoTriggerTime; }
        }

        public uint Seconds
        {
            set { _s = value; this.command.SetParameter(0, _s); }
        }

		public uint Nanoseconds
        {
            // Either setter may be left unset; its four bytes then stay zero.
            set { _ns = value; this.command.SetParameter(4, _ns); }
        }


        public Ptp1588SetAutoTriggerTime(Communication.ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[8];
        }

        public Ptp1588SetAutoTriggerTime(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[8];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Nanoseconds are zero-padded to nine digits, so seconds 12 with nanoseconds 5000
            // print as 12.000005000.
            lines.Add(new List<string> { string.Format("Timestamp: {0}.{1,9:000000000}", this._s, this._ns) });
        }
    }
}
