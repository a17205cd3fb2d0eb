/*
 * Sends the begin-firmware-update command; this class supplies only the command code, and sending
 * and reply handling come from FirmwareUpdateCommands.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;


namespace RALMEDEX.DASLib.Command.SLICE
{
    public class BeginFirmwareUpdate : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get { return Commands.BeginFirmwareUpdate; }
        }

        public BeginFirmwareUpdate(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Passes the timeout on to the base class; the first constructor leaves the timeout to the
        /// base constructor.
        /// </summary>
        public BeginFirmwareUpdate(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

    } // public class BeginFirmwareUpdate


} // namespace RALMEDEX.DASLib.Command.SLICE
