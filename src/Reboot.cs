/*
 * Sends the reboot command; this class supplies only the command code, and all sending and reply
 * handling come from FirmwareUpdateCommands.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;


namespace RALMEDEX.DASLib.Command.SLICE
{
    public class Reboot: FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get { return Commands.Reboot; }
        }

        public Reboot(ICommunication sock)
            : base(sock)
        {
        }

        public Reboot(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

    } // public class Reboot


} // namespace RALMEDEX.DASLib.Command.SLICE
