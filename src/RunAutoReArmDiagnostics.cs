/*
 * Diagnostics command that only selects the command code RunAutoReArmDiagnostics through _Command;
 * it adds nothing else and relies on DiagnosticsCommands for the rest.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class RunAutoReArmDiagnostics : DiagnosticsCommands
    {
        #region Properties

        protected override DiagnosticsCommands.Commands _Command
        {
            get { return DiagnosticsCommands.Commands.RunAutoReArmDiagnostics; }
        }

        #endregion Properties

        #region Constructors

        public RunAutoReArmDiagnostics(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Like the single-argument form, but passes TimeoutMillisec through to the base unchanged.
        /// </summary>
        public RunAutoReArmDiagnostics(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion Constructors
    }
}
