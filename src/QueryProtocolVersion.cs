/*
 * Queries the device's protocol version and keeps the single byte it returns, exposed through
 * Version and added to the text output.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryProtocolVersion : InformationCommands
    {
        /// <summary>
        /// Remains 0 until a successful reply arrives; a failed reply leaves any earlier value
        /// unchanged.
        /// </summary>
        private byte _versionbyte;

        #region public members

        public byte Version
        {
            get { return _versionbyte; }
        }

        #endregion

        protected override Commands _Command
        {
            get { return Commands.QueryProtocolVersion; }
        }

        public QueryProtocolVersion(ICommunication sock)
            : base(sock)
        {
        }
        public QueryProtocolVersion(ICommunication sock, Int32 TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #region command implementation

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // The version is the first parameter byte. WholePackage reports Complete whatever
                // the status, so Version only reflects the device when the response status is
                // Success.
                response.GetParameter(0, out _versionbyte);
            }
            return CommandReceiveAction.Complete;
        }
        #endregion command implementation

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
            {
                string.Format("Version: {0}", Version)
            });
        }

    }
}
