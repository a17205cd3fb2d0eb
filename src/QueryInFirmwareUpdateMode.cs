/*
 * Asks the device which firmware mode it is in and decodes the single byte it returns.
 * WholePackage stores that byte, and the mode properties and ResponseToString all read the same
 * stored value.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{

    public class QueryInFirmwareUpdateMode : FirmwareUpdateCommands
    {
        /// <summary>
        /// Stays 0 until a successful response is parsed, so before that IsFwMode reads true and
        /// InUpdateMode reads false.
        /// </summary>
        private byte _updateMode;
        protected override Commands _Command
        {
            get { return Commands.QueryInFirmwareUpdateMode; }
        }

        /// <summary>
        /// True for any nonzero byte, including values other than 1 and 2.
        /// </summary>
        public bool InUpdateMode
        {
            get { return _updateMode != 0; }
        }

        public bool IsFwMode
        {
            get { return _updateMode == 0; }
        }
        public bool IsBlMode
        {
            get { return 1 == _updateMode; }
        }
        public bool IsBllMode
        {
            get { return 2 == _updateMode; }
        }

        /// <summary>
        /// A byte with no matching FirmwareMode member still casts and shows as its number.
        /// </summary>
        public FirmwareMode Mode
        {
            get { return (FirmwareMode)_updateMode; }
        }

        public QueryInFirmwareUpdateMode(ICommunication sock)
            : base(sock)
        {
        }

        public QueryInFirmwareUpdateMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, out _updateMode);
            }
            // Completes even on failure, leaving _updateMode at its earlier value.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
            {
                string.Format("UpdateMode: {0}", (FirmwareMode)_updateMode)
            });
        }
    }

} // namespace RALMEDEX.DASLib.Command.SLICE
