using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;
using System.Net;
using System.Resources;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Get the communication Dns
    /// </summary>
    public class MulticastGetDnsAddress : MulticastCommands
    {
        /// <summary>
        /// Stays null until a reply with Success status is parsed. A failed or missing reply leaves
        /// the previous value in place.
        /// </summary>
        private string _dns;

        protected override Commands _Command
        {
            get
            {
                return Commands.GetDnsAddress;
            }
        }

        /// <summary>
        /// The dns
        /// </summary>
        public string Dns
        {
            get
            {
                return _dns;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        public MulticastGetDnsAddress(ICommunication sock):base(sock)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastGetDnsAddress(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }
        /// <summary>
        /// Manually processed, parses the command response
        /// </summary>
        /// <returns></returns>
        protected override CommandReceiveAction WholePackage()
        {
            // Only a Success reply is parsed. For any other status the shared handling is skipped as
            // well and the value stays unchanged.
            if (response.Status == CommandStatus.Success)
            {
                base.WholePackage();
                // Read only when the shared handling kept the reply (both MACs match), at the
                // same 36 used by every address command of this set.
                if (response.Status == CommandStatus.Success)
                {
                    response.GetParameter(FIRST_PARAMETER_OFFSET, ref _dns);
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
            // A null value formats as empty text, so an unanswered command prints "Dns: " with
            // nothing after it.
            lines.Add(new List<string>() { string.Format("MAC: {0} Dns: {1}", _commandClientMac, _dns) });
        }
        #endregion
    }
}
