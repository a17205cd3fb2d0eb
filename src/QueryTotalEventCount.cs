/*
 * Event-data command that asks for the total event count. It keeps the first reply parameter as
 * the unsigned 16-bit Count, and ResponseToString appends that value after the base output.
 */
using RALMEDEX.DASLib.Communication;
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryTotalEventCount : EventDataCommands
    {
        #region Fields

        /// <summary>
        /// Written only by WholePackage. Being a ushort, it holds 0 to 65535.
        /// </summary>
        private ushort _count;

        #endregion Fields

        #region Properties

        protected override EventDataCommands.Commands _Command
        {
            get { return EventDataCommands.Commands.QueryTotalEventCount; }
        }

        public ushort Count { get => _count; }

        #endregion Properties

        #region Constructors

        public QueryTotalEventCount(ICommunication sock)
            : base(sock)
        {
        }

        public QueryTotalEventCount(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion Constructors

        #region Functions

        /// <summary>
        /// Reads the reply in response and returns Complete for every status, failures included.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            // Count changes only on a Success reply. Otherwise it keeps its earlier value, which is 0
            // on a fresh instance.
            if (response.Status == CommandStatus.Success)
            {
                // A Success reply without parameters is read as zero events.
                if (response.ParameterLength > 0)
                    response.GetParameter(0, out _count);
                else
                    _count = 0;
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Adds one row after the rows from the base; a reply parameter of 12 gives "Count:
            // 12".
            lines.Add(new List<string>() { String.Format("Count: {0}", Count) });
        }

        #endregion Functions
    }
}
