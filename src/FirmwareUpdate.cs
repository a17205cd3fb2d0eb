/*
 * Builds the firmware-update command packets. Each concrete class picks an op-code through
 * _Command, and the shared base stamps the packet type and that op-code at construction. Setter
 * properties write fields into the command parameter buffer at fixed offsets. Settable byte-array
 * properties rebuild that buffer so that header fields set earlier survive while the payload is
 * appended. Query classes read their results in WholePackage only when the response status is
 * Success, and otherwise keep their starting values. The SLICE Pro stack classes also take a
 * minimum protocol version from the communication object.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;


namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class FirmwareUpdateCommands : CommandBase
    {
        /// <summary>
        /// Each member's value is cast to byte and sent as the op-code, and its name becomes the
        /// command's label, so renumbering a member changes what the device receives.
        /// </summary>
        protected enum Commands
        {
            Reserved = 0,
            QueryFirmwareUpdateBlockSize = 1,
            QueryBootloaderVersion = 2,
            SwitchToFirmwareUpdateMode = 3,
            BeginFirmwareUpdate = 4,
            ProgramFirmwareUpdateBlock = 5,
            FinishFirmwareUpdate = 6,
            Reboot = 7,
            QueryInFirmwareUpdateMode = 8,
            Load_SliceProStackFirmwareImage = 9,
            Query_SliceProStackFirmwareImage = 10,
            Query_SliceProStackFirmwareCRC = 11,
            Start_SliceProStackFirmwareUpdate = 12,
            Stop_SliceProStackFirmwareUpdate = 13,
            Query_SliceProStackFirmwareUpdateMode = 14,
            Set_SliceProStackFirmwareUpdateMode = 15,
            MAX_CMDFW_COMMAND = 16,
        }

        public enum FirmwareMode
        {
            FW = 0,
            BL = 1,
            BLL = 2,
        }

        protected const int MAX_FILE_ID = 30;
        protected const int MAX_FILE_LENGTH = 400;

        /// <summary>
        /// Read by the base constructors before any subclass constructor body runs, so overrides
        /// must return a constant and must not depend on subclass fields.
        /// </summary>
        protected abstract Commands _Command { get; }

        // The base constructor sets Type to FirmwareUpdate and the op-code to the subclass's _Command
        protected FirmwareUpdateCommands(ICommunication sock) : base(sock)
        {
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
        protected FirmwareUpdateCommands(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
    }

    /// <summary>
    /// Get FirmwareUpdateBlockSize
    /// </summary>
    public class QueryFirmwareUpdateBlockSize : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.QueryFirmwareUpdateBlockSize;
            }
        }

        private ushort _size;

        public ushort BlockSize
        {
            get { return _size; }
        }

        public QueryFirmwareUpdateBlockSize(ICommunication sock) : base(sock)
        {
            _size = 0;
        }
        public QueryFirmwareUpdateBlockSize(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            _size = 0;
        }
        /// <summary>
        /// Takes the block size as a ushort from response parameter 0; on any non-success status
        /// BlockSize stays 0 from the constructor. Complete is returned either way, so reception
        /// ends after this one packet.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, out _size);
            }
            return CommandReceiveAction.Complete;
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("BlockSize: {0}", BlockSize) });
        }
    }

    /// <summary>
    /// Get Bootloader Version number
    /// </summary>
    public class QueryBootloaderVersion : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.QueryBootloaderVersion;
            }
        }

        public string Version
        {
            get { return _version; }
        }

        private string _version = string.Empty;

        public QueryBootloaderVersion(ICommunication sock) : base(sock)
        {
        }

        public QueryBootloaderVersion(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Reads the version string from response parameter 0 only on Success; otherwise Version
        /// stays empty.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, ref _version);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("Version: {0}", Version) });
        }
    }

    /// <summary>
    /// Program the firmware update block.
    /// </summary>
    public class ProgramFirmwareUpdateBlock : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.ProgramFirmwareUpdateBlock;
            }
        }

        /// <summary>
        /// The request header is 10 bytes: the address (uint) at offset 0, the block size (ushort)
        /// at 4, the CRC at 6 and the upper flag at 8, with block data from offset 10.
        /// </summary>
        private uint _address;
        private ushort _size;
        private ushort _blockcrc;
        private ushort _upperlower;
        private byte[] _data;


        public uint BlockBaseAddress
        {
            get { return _address; }
            set
            {
                _address = value;
                command.SetParameter(0, _address);
            }
        }

        /// <summary>
        /// Has no setter; it follows the length of the last non-null array given to Data.
        /// </summary>
        public ushort BlockSize
        {
            get { return _size; }
        }

        public ushort BlockCRC16
        {
            get { return _blockcrc; }
            set
            {
                _blockcrc = value;
                command.SetParameter(6, _blockcrc);
            }
        }

        /// <summary>
        /// Only a stored 1 reads as true, and any other value reads as false. The setter writes 1
        /// or 0 into the header at offset 8.
        /// </summary>
        public bool Upper
        {
            get
            {
                if (_upperlower != 1)
                    return false;
                else
                    return true;
            }
            set
            {
                _upperlower = (ushort)(value ? 1 : 0);
                command.SetParameter(8, _upperlower);
            }
        }

        /// <summary>
        /// The buffer is rebuilt at data length + 10 and the 10 header bytes are copied across, so
        /// address, CRC and flag set earlier are kept. A 256-byte block gives a 266-byte parameter.
        /// A null changes nothing. Size is cast to ushort, so lengths above 65535 wrap.
        /// </summary>
        public byte[] Data
        {
            get { return _data; }
            set
            {
                if (value == null)
                    return;

                _data = value;
                byte[] newParam = new byte[value.Length + 10];
                _size = (ushort)value.Length;
                command.SetParameter(4, _size);
                Buffer.BlockCopy(command.Parameter, 0, newParam, 0, 10);
                command.Parameter = newParam;
                Buffer.BlockCopy(_data, 0, command.Parameter, 10, _data.Length);
            }
        }

        /// <summary>
        /// Allocates the 10-byte header before Upper is assigned, so the flag's write lands in a
        /// buffer of the right size. Address and CRC stay zero until set.
        /// </summary>
        public ProgramFirmwareUpdateBlock(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[10];
            Upper = false;
        }

        public ProgramFirmwareUpdateBlock(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[10];
            Upper = false;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("BlockBaseAddress: {0}, BlockSize: {1}, BlockCRC16: {2}, Upper: {3}", BlockBaseAddress, BlockSize, BlockCRC16, Upper) });
        }
    }


    /// <summary>
    /// Finish the firmware update
    /// </summary>
    public class FinishFirmwareUpdate : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.FinishFirmwareUpdate;
            }
        }

        private ushort _imagecrc;

        public ushort ImageCRC16
        {
            get { return _imagecrc; }
            set
            {
                _imagecrc = value;
                command.SetParameter(0, _imagecrc);
            }
        }

        /// <summary>
        /// The parameter is exactly the 2-byte image CRC, which ImageCRC16 writes at offset 0.
        /// </summary>
        public FinishFirmwareUpdate(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[2];
        }

        public FinishFirmwareUpdate(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[2];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("ImageCRC16: {0}", ImageCRC16) });
        }

        /// <summary>
        /// Prints the CRC value set on this command, not a value read from the response.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("ImageCRC16: {0}", ImageCRC16) });
        }
    }
    
    /// <summary>
    /// Sends one chunk of a SLICE Pro stack image: a 6-byte header with the file id and the
    /// starting byte offset, followed by at most MAX_FILE_LENGTH (400) data bytes covering
    /// StartByteCount up to StartByteCount + Size.
    /// </summary>
    public class Load_SliceProStackFirmwareImage : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.Load_SliceProStackFirmwareImage;
            }
        }

        /// <summary>
        /// 2 bytes for the ushort file id plus 4 for the uint start offset gives 6. The start
        /// offset is written at sizeof(ushort) = 2, and data begins at 6.
        /// </summary>
        private static byte HEADER_LENGTH = sizeof(ushort) + sizeof(int);

        private readonly ushort _fileID;
        private uint _startByteCount;
        private int _size;
        private  byte[] _data;

        public uint StartByteCount
        {
            get { return _startByteCount; }
            set
            {
                _startByteCount = value;
                command.SetParameter(sizeof(ushort), _startByteCount);
            }
        }

        public byte[] Data
        {
            get { return _data; }
            set
            {
                if (value == null)
                    return;
                // A 400-byte chunk is accepted and yields a 406-byte parameter. A 401-byte chunk
                // throws before any state changes, and null is ignored.
                if (MAX_FILE_LENGTH < value.Length)
                    throw new ArgumentOutOfRangeException("value");
                
                _data = value;
                byte[] newParam = new byte[value.Length + HEADER_LENGTH];
                // Header bytes are copied before the buffer is swapped, so the file id and start
                // offset already set carry over into the new parameter.
                Buffer.BlockCopy(command.Parameter, 0, newParam, 0, HEADER_LENGTH);
                
                _size = value.Length;
                command.Parameter = newParam;
                Buffer.BlockCopy(_data, 0, command.Parameter, HEADER_LENGTH, _data.Length);
            }
        }

        public int Size
        {
            get { return _size; }
        }

        public int MaximumFileStreamBytes
        {
            get { return MAX_FILE_LENGTH; }
        }

        /// <summary>
        /// Fixes the file id at 20 in the first two bytes, starts at byte 0 and clears ShouldLog
        /// for the packet. The minimum protocol version comes from the communication object's entry
        /// for RF433SetFrequency. Until Data is set, the parameter is the bare 6-byte header.
        /// </summary>
        public Load_SliceProStackFirmwareImage(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[HEADER_LENGTH];
            
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);

            _data = null;
            _fileID = 20;
            command.SetParameter(0, _fileID);
            _startByteCount = 0;
            command.ShouldLog = false;
        }

        public Load_SliceProStackFirmwareImage(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[HEADER_LENGTH];
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);

            _data = null;
            _fileID = 20;
            command.SetParameter(0, _fileID);
            _startByteCount = 0;
            command.ShouldLog = false;
        }

        /// <summary>
        /// Skips the base listing and reports only the byte range. For example, StartByteCount 800
        /// with Size 400 shows End Byte 1200.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            lines.Add(new List<string>() { string.Format("Store ID: {0}, Start Byte: {1}, End Byte: {2}", _fileID, StartByteCount, Size + StartByteCount) });
        }

        /// <summary>
        /// Calls LogCommand with false; the constructor cleared command.ShouldLog for this packet.
        /// </summary>
        public void LogResponse()
        {
            this.LogCommand(false);
        }
    }

    public class Start_SliceProStackFirmwareUpdate : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.Start_SliceProStackFirmwareUpdate;
            }
        }

        /// <summary>
        /// Besides the base setup, sets the minimum protocol version from the RF433SetFrequency
        /// entry. The packet type and op-code are written again with the same values the base
        /// constructor used.
        /// </summary>
        public Start_SliceProStackFirmwareUpdate(ICommunication sock) : base(sock)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        public Start_SliceProStackFirmwareUpdate(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
    }

    public class Set_SliceProStackFirmwareUpdateMode : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.Set_SliceProStackFirmwareUpdateMode;
            }
        }

        private int _sliceCount;
        private byte[] _sliceProUpdateMode;

        /// <summary>
        /// Setting the count allocates a fresh zeroed array of that length and discards earlier
        /// modes, so the count must be set before SliceModuledateMode.
        /// </summary>
        public int sliceModuleCount
        {
            get { return _sliceCount; }
            set
            {
                _sliceCount = value;
                _sliceProUpdateMode = new byte[_sliceCount];
            }
        }
        public byte[] SliceModuledateMode
        {
            get { return _sliceProUpdateMode; }
            // Copies the first sliceModuleCount bytes of value, one mode byte per slice, then
            // sends the internal array itself as the parameter. With a count of 3, {1, 0, 2, 5}
            // sends {1, 0, 2}; a value shorter than the count throws IndexOutOfRangeException.
            set {
                for (int i = 0; i < _sliceCount; i++)
                {
                    _sliceProUpdateMode[i] = value[i];
                }
                command.Parameter = _sliceProUpdateMode;
            }
        }

        public Set_SliceProStackFirmwareUpdateMode(ICommunication sock) : base(sock)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        public Set_SliceProStackFirmwareUpdateMode(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }
    }
    
    public class Get_SliceProStackFirmwareUpdateMode : FirmwareUpdateCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.Query_SliceProStackFirmwareUpdateMode;
            }
        }

        private int _sliceCount;
        private byte[] _sliceProUpdateMode;

        public int sliceModuleCount
        {
            get { return _sliceCount; }
        }

        public byte[] SliceModuledateMode
        {
            get { return _sliceProUpdateMode; }
        }

        public Get_SliceProStackFirmwareUpdateMode(ICommunication sock) : base(sock)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        public Get_SliceProStackFirmwareUpdateMode(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.RF433SetFrequency);
            command.Type = CommandPacket.CommandType.FirmwareUpdate;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        /// <summary>
        /// Takes one mode byte per slice, with the slice count equal to the response parameter
        /// length, so a 4-byte response yields 4 modes. On a non-success status the count and array
        /// keep their earlier values, which are 0 and null on a new instance.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                _sliceCount = response.Parameter.Length;
                _sliceProUpdateMode = new byte[_sliceCount];

                for (int i = 0; i < _sliceCount; i++)
                {
                    response.GetParameter(i, out _sliceProUpdateMode[i]);
                }
            }

            return CommandReceiveAction.Complete;
        }
    }
}
