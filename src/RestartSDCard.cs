/*
 * Defines the RestartSDCard utility command, which only supplies its command code to
 * QAandUtilityCommands and adds no reply parsing, leaving sending and response handling to the
 * base class.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class RestartSDCard : QAandUtilityCommands
    {
        protected override QAandUtilityCommands.Commands _Command
        {
            get
            {
                return QAandUtilityCommands.Commands.RestartSDCard;
            }
        }

        public RestartSDCard(ICommunication sock)
          : base(sock)
        {
        }

        public RestartSDCard(ICommunication sock, int TimeoutMillisec)
          : base(sock, TimeoutMillisec)
        {
        }
    }
}
