/*
 * Asks the device whether switch test mode is on and keeps the single reply byte. It exposes that
 * byte as Enabled, where any nonzero byte reads as true.
 */
using System.Collections.Generic;
using System;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QuerySwitchTestMode : QAandUtilityCommands
    {
        protected override Commands _Command { get { return Commands.QuerySwitchTestMode; } }
        
        private byte _enabled;

        public bool Enabled 
        {
            get 
            {
                return System.Convert.ToBoolean(_enabled);
            }
        }

        public QuerySwitchTestMode(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[1];
        }        
        public QuerySwitchTestMode(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[1];
        }

        override protected CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, out _enabled);
            }
            else
            {
                // A failed reply forces the stored byte to zero, so Enabled reports false rather
                // than a stale value.
                _enabled = 0;
            }
            return CommandReceiveAction.Complete;
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Prints the raw byte, so a reply of 2 shows as 2 although Enabled reports true.
            lines.Add(new List<string>() { string.Format("Enabled: {0}", _enabled)});
        }
    }
}
