using System;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Asks the recorder to restore its system attributes to defaults; the command code alone is
    /// the whole request, with no parameters.
    /// </summary>
    public class SetSystemAttributesToDefaults : AttributeCommands<Int32>
    {
        protected override AttributeCommands<Int32>.Commands _Command
        {
            get { return AttributeCommands<Int32>.Commands.SetSystemAttributesToDefaults; }
        }

        public SetSystemAttributesToDefaults(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Allow override of default timeout value.
        /// </summary>
        /// <param name="sock">Open socket to recorder</param>
        /// <param name="TimeoutMillisec">Timeout value in milliseconds</param>
        public SetSystemAttributesToDefaults(ICommunication sock, Int32 TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }
}
