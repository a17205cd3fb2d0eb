/*
 * Defines the QueryTime utility command. When the reply succeeds, WholePackage turns its first
 * parameter into a DateTime, which ResponseToString prints in round-trip "o" format.
 */
using System;
using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryTime : QAandUtilityCommands
    {
        protected override QAandUtilityCommands.Commands _Command
        {
            get
            {
                return QAandUtilityCommands.Commands.QueryTime;
            }
        }

        public DateTime Value { get; private set; }

        public QueryTime(ICommunication sock)
          : base(sock)
        {
        }

        public QueryTime(ICommunication sock, int TimeoutMillisec)
          : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            // On a failed status, Value keeps whatever it held before, which is the default
            // DateTime if it was never set.
            if (this.response.Status == CommandStatus.Success)
            {
                ulong num;
                this.response.GetParameter(0, out num);
                // The parameter counts milliseconds from midnight, 1 January of year 1. One
                // millisecond is 10,000 ticks, so 1,500 becomes 15,000,000 ticks, or 1.5 seconds
                // past that start.
                this.Value = new DateTime(0L).AddTicks(10000L * (long)num);
            }
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
      {
        "Value: " + this.Value.ToString("o")
      });
        }
    }
}
