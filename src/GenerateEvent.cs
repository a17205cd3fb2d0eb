/*
 * Event-data command that only supplies its command code, GenerateEvent, through _Command; all
 * other behaviour, including use of the ICommunication, comes from EventDataCommands.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class GenerateEvent : EventDataCommands
    {
        #region Properties

        protected override EventDataCommands.Commands _Command
        {
            get { return EventDataCommands.Commands.GenerateEvent; }
        }

        #endregion Properties

        #region Constructors

        public GenerateEvent(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Passes TimeoutMillisec on to the base unchanged.
        /// </summary>
        public GenerateEvent(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion Constructors
    }
}
