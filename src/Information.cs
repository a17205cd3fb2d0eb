/*
 * Defines the information command family. A shared base stamps the Information packet type and the
 * op-code chosen by each subclass's _Command. Each query subclass fills its result in WholePackage
 * when the response arrives. Both queries shown read a string from response parameter 0 only on
 * Success, leave it empty otherwise, and add it to the response listing.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class InformationCommands : CommandBase
    {
        /// <summary>
        /// Members after Reserved are numbered implicitly, so QueryFirmwareVersion is 5 and
        /// QuerySerialNumber is 6. Inserting or reordering a member shifts every op-code after it.
        /// </summary>
        protected enum Commands
        {
            Reserved = 0,
            QueryStackContents,
            QueryProtocolVersion,
            QueryGroup,
            SetGroup,
            QueryFirmwareVersion,
            QuerySerialNumber,
            SetSerialNumber,
            QueryType,
            QueryOneWireID,
            QueryOneWireEEPROM,
            SetOneWireEEPROM,
            QueryMSP430FirmwareVersion,
            SetFileData,
            QueryFileData,
            QueryFirmwareBuildVersion,
            QueryStackSensorIDs,
            SetStackInfoData,
            QueryStackInfoData,
            QueryFirmwareBuildID,
            QueryBaseSystemTime,
            SetBaseSystemTime,
            QueryTempLogFile,
            QueryLogSample,
            QuerySystemInformation,
            QueryNandInfoBlock
        }

        protected const int LOG_FILE_ID = 255;
        protected const int BIST_FILE_ID = 254;
        protected const int MAX_FILE_ID = 120;
        protected const int MAX_FILE_LENGTH = 400;
        protected const int MAX_FILE_READ_LENGTH = 1024;
        protected const int MAX_BAD_BLOCK_ALLOW = 120;
        protected const int VIRTUAL_BLOCK_MAP_BSIZE = 512;
        protected const int VIRTUAL_BLOCK_MAP_WSIZE = 256;
        protected const int SUB_BLOCK_MAX_COUNT = 2;

        /// <summary>
        /// Read by the base constructors before subclass constructor bodies run, so overrides
        /// return constants.
        /// </summary>
        protected abstract Commands _Command { get; }

        // The base constructor sets Type to Information and the op-code to the subclass's _Command
        protected InformationCommands(ICommunication sock) : base(sock)
        {
            command.Type = CommandPacket.CommandType.Information;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
        protected InformationCommands(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Type = CommandPacket.CommandType.Information;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
    }

    /// <summary>
    /// get the firmware version number
    /// </summary>
    public class QueryFirmwareVersion : InformationCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.QueryFirmwareVersion;
            }
        }

        private string _versionstring = string.Empty;

        public string Version
        {
            get { return _versionstring; }
        }

        public QueryFirmwareVersion(ICommunication sock) : base(sock)
        {
        }
        public QueryFirmwareVersion(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, ref _versionstring);
            }

            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Adds the version string after the base lines as a line of its own, with no label.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { Version });
        }
    }

    /// <summary>
    /// get the serial number
    /// </summary>
    public class QuerySerialNumber : InformationCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.QuerySerialNumber;
            }
        }

        private string _serialnumber = string.Empty;

        public string SerialNumber
        {
            get { return _serialnumber; }
        }

        public QuerySerialNumber(ICommunication sock) : base(sock)
        {
        }

        public QuerySerialNumber(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Returns Complete whether or not the query succeeded, so a failed query still ends
        /// reception and leaves SerialNumber empty.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, ref _serialnumber);
            }
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("SerialNumber: {0}", SerialNumber) });
        }
    }

}
