/*
 * Picks the Identify command for the shared multicast command base and adds one MAC row to its
 * text dump. The class overrides only these members, so everything else comes from the base class.
 */
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Simply tells the device to identify
    /// </summary>
    public class MulticastIdentify : MulticastCommands
    {

        #region MulticastCommands Methods
        protected override Commands _Command => Commands.Identify;
        public MulticastIdentify(ICommunication sock) : base(sock) { }
        public MulticastIdentify(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
        #endregion

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            // This runs after the base call, so the MAC row comes after the base rows. Each inner
            // list is one row with a single cell.
            lines.Add(new List<string> { string.Format("MAC: {0}", _commandClientMac) });
        }
    }
}
