using RALMEDEX.DASLib.Communication;
using System;
using System.Collections.Generic;
using System.Resources;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Use DHCP or static settings for communication
    /// </summary>
    public class MulticastGetDhcp : MulticastCommands
    {
        /// <summary>
        /// Starts at 0, so Dhcp reads false until a Success reply is parsed. A failed reply keeps the
        /// last value.
        /// </summary>
        private byte _dhcp = 0;

        protected override Commands _Command
        {
            get
            {
                return Commands.GetDhcp;
            }
        }

        public bool Dhcp
        {
            get
            {
                // Any nonzero byte counts as true. For example, 1 and 255 both give true, and only
                // 0 gives false.
                return Convert.ToBoolean(_dhcp);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        public MulticastGetDhcp(ICommunication sock):base(sock)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastGetDhcp(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Manually processed, parses the command response
        /// </summary>
        /// <returns></returns>
        protected override CommandReceiveAction WholePackage()
        {
            // Only a Success reply is parsed. For any other status the byte keeps its last value.
            if (response.Status == CommandStatus.Success)
            {
                base.WholePackage();
                // Overwrites the byte from the same 36 used by the address commands, only when the
                // shared handling kept the reply (both MACs match).
                if (response.Status == CommandStatus.Success)
                {
                    response.GetParameter(FIRST_PARAMETER_OFFSET, out _dhcp);
                }
            }

            // Complete is returned whatever the status.
            return CommandReceiveAction.Complete;
        }
        #region Debug
        /// <summary>
        /// Produces a string used for debug to display the command
        /// </summary>
        /// <param name="lines"></param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("MAC: {0} ", _commandClientMac) });
        }

        /// <summary>
        /// Produces a string used for debug to display the response
        /// </summary>
        /// <param name="lines"></param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Prints the raw byte, for example "Dhcp: 1", not True or False.
            lines.Add(new List<string>() { string.Format("MAC: {0} Dhcp: {1}", _commandClientMac, _dhcp) });
        }
        #endregion
    }
}
