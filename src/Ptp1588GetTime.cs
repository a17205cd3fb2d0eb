/*
 * Sends the GetTime command with eight zeroed parameter bytes. WholePackage stores the returned
 * seconds and nanoseconds, and Timestamp and ResponseToString present that pair through the shared
 * ToTimestampString formatter.
 */
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class Ptp1588GetTime : Ptp1588Commands
    {
        private uint _s;
        private uint _ns;

         protected override Ptp1588Commands.Commands _Command
        {
            get { return Ptp1588Commands.Commands.GetTime; }
        }

        public uint Seconds
        {
            get { return _s; }
        }

        public uint Nanoseconds
        {
            get { return _ns; }
        }

        public string Timestamp
        {
            get
            {
                // Built from the stored fields on every read, so it reflects the latest Success
                // reply and reads as zero time on a fresh instance.
                return Ptp1588Commands.ToTimestampString(_s, _ns);
            }
        }

        public Ptp1588GetTime(Communication.ICommunication sock)
            : base(sock)
        {
            // No property writes the request, so all eight bytes are sent as zero.
            command.Parameter = new byte[8];
        }

        public Ptp1588GetTime(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[8];
        }

        /// <summary>
        /// Seconds sit at byte offset 0 and nanoseconds at offset 4 of the reply; on any status
        /// other than Success both keep their previous values, zero for a fresh instance.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, out _s);
                response.GetParameter(4, out _ns);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Exactly one line is appended after the base output: the formatted timestamp.
            lines.Add(new List<string> { Timestamp });
        }
    }
}
