/*
 * Sends the hardware-line initialization command and reports which lines the reply marks as
 * shorted. The two parameter bytes choose what the device checks: byte 0 for the trigger line and
 * byte 1 for the start line. WholePackage turns the reply status into the two read-only flags.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class InitializeHardwareLines : ArmCommands
    {
        private bool _startRecordShorted;
        private bool _triggerInputShorted;

        protected override Commands _Command
        {
            get
            {
                return Commands.InitializeHardwareLines;
            }
        }

        /// <summary>
        /// Reads parameter byte 0, where any nonzero byte reads as true. Setting it writes 1 for
        /// true and 0 for false.
        /// </summary>
        public bool CheckTriggerForShort
        {
            get
            {
                return System.Convert.ToBoolean(command.Parameter[0]);
            }
            set
            {
                command.Parameter[0] = System.Convert.ToByte(value);
            }
        }


        /// <summary>
        /// Uses the same encoding as CheckTriggerForShort, on parameter byte 1.
        /// </summary>
        public bool CheckStartForShort
        {
            get
            {
                return System.Convert.ToBoolean(command.Parameter[1]);
            }
            set
            {
                command.Parameter[1] = System.Convert.ToByte(value);
            }
        }

        public InitializeHardwareLines(ICommunication sock)
            : base(sock)
        {
            // Both checks start enabled, so a caller sets these properties only to turn a check
            // off. LogCommands is cleared for this command.
            command.Parameter = new byte[] { 1, 1 };
            LogCommands = false;
        }

        public InitializeHardwareLines(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[] { 1, 1 };
            LogCommands = false;
        }


        public bool StartRecordShorted
        {
            get
            {
                return _startRecordShorted;
            }
        }

        public bool TriggerInputShorted
        {
            get
            {
                return _triggerInputShorted;
            }
        }


        /// <summary>
        /// Maps the reply status onto the shorted flags and always completes the exchange. The
        /// flags are only ever set here and never cleared, so on a reused instance a line once
        /// reported stays true. CommandFail or any status not listed is logged and leaves both
        /// flags unchanged.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            switch (response.Status)
            {
                case CommandStatus.CommandFailBothLinesShorted:
                    _startRecordShorted = true;
                    break;
                case CommandStatus.CommandFailTriggerLineShorted:
                    _triggerInputShorted = true;
                    break;
                case CommandStatus.CommandFailBothLinesNotOpened:
                    _startRecordShorted = true; _triggerInputShorted = true;
                    break;
                case CommandStatus.Success:
                    break;
                case CommandStatus.CommandFail:
                default:
                    // something unexpected
                    APILogger.Log("Unexpected return from InitializeHardwareLines ", response.Status.ToString());
                    break;
            }

            return CommandReceiveAction.Complete;
        }


    }
}
