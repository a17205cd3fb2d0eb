/*
 * Event-data command whose only difference from EventDataCommands is the command code
 * ResetEventList, returned by _Command; it has no fields or reply parsing of its own.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class ResetEventList : EventDataCommands
    {
        #region Properties

        protected override EventDataCommands.Commands _Command
        {
            get { return EventDataCommands.Commands.ResetEventList; }
        }

        #endregion Properties

        #region Constructors

        public ResetEventList(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Forwards TimeoutMillisec to the base constructor unchanged.
        /// </summary>
        public ResetEventList(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion Constructors
    }
}
