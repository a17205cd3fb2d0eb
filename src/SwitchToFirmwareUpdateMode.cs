/*
 * Sends the command that switches the device into firmware-update mode, supplying only the command
 * code; the two constructors differ only in whether a timeout is passed to the base.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class SwitchToFirmwareUpdateMode : FirmwareUpdateCommands {
        protected override Commands _Command {
            get { return Commands.SwitchToFirmwareUpdateMode; }
        }

        public SwitchToFirmwareUpdateMode(ICommunication sock)
            : base(sock) {
        }
        public SwitchToFirmwareUpdateMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
        }

    } // class SwitchToFirmwareUpdateMode

} // namespace RALMEDEX.DASLib.Command.SLICE
