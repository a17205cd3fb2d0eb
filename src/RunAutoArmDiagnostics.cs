/*
 * Diagnostics command that differs from its base only in the command code it returns from
 * _Command, RunAutoArmDiagnostics; all other behaviour is inherited from DiagnosticsCommands.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class RunAutoArmDiagnostics : DiagnosticsCommands
    {
        #region Properties

        protected override DiagnosticsCommands.Commands _Command
        {
            get { return DiagnosticsCommands.Commands.RunAutoArmDiagnostics; }
        }

        #endregion Properties

        #region Constructors

        public RunAutoArmDiagnostics(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Same as the one-argument constructor, but also hands TimeoutMillisec to the base.
        /// </summary>
        public RunAutoArmDiagnostics(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion Constructors
    }
}
