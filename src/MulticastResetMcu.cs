/*
 * Works like the identify command but overrides the command value as ResetMcu. Both constructors
 * only pass the communication object and optional timeout to the base.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Tells the SLICE to reset its MCU.
    /// </summary>
    public class MulticastResetMcu : MulticastCommands
    {
        protected override Commands _Command => Commands.ResetMcu;

        public MulticastResetMcu(ICommunication sock) : base(sock) { }
        public MulticastResetMcu(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }


        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            // The MAC row comes after any rows the base call added.
            lines.Add(new List<string> { string.Format("MAC: {0}", _commandClientMac) });
        }
    }
}
