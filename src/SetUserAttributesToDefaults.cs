using System;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Asks the recorder to restore its user attributes to defaults; the command code alone is the
    /// whole request, with no parameters.
    /// </summary>
    public class SetUserAttributesToDefaults : AttributeCommands<Int32>
    {
        protected override AttributeCommands<Int32>.Commands _Command
        {
            get { return AttributeCommands<Int32>.Commands.SetUserAttributesToDefaults; }
        }

        public SetUserAttributesToDefaults(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Allow override of default timeout value.
        /// </summary>
        /// <param name="sock">Open socket to recorder</param>
        /// <param name="TimeoutMillisec">Timeout value in milliseconds</param>
        public SetUserAttributesToDefaults(ICommunication sock, Int32 TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }
}
