using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using RALMEDEX.DASLib.Communication;
using System.Net.Sockets;
using RALMEDEX.Utilities;
using static RALMEDEX.DASLib.Communication.ProtocolLimited;

namespace RALMEDEX.DASLib.Command.SLICE
{
    #region SetEventPhysicalStartAddress

    public class SetEventPhysicalStartAddress : QAandUtilityCommands
    {
        /// <summary>
        /// Layout: 2-byte event number at offset 0, then 8-byte start address at offset 2, for 10
        /// bytes in total.
        /// </summary>
        const int EventNumberPosition = 0;
        const int StartAddressPosition = 2;

        const int CommandLength = 10;

        ushort _eventnumber;

        ulong _startaddress;

        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.SetEventPhysicalStartAddress; }
        }

        /// <summary>
        /// Property: returned EventNumber
        /// </summary>
        public ushort EventNumber
        {
            get { return _eventnumber; }
            set
            {
                _eventnumber = value;
                this.command.SetParameter(EventNumberPosition, value);
            }
        }

        public ulong StartAddress
        {
            get { return _startaddress; }
            set
            {
                _startaddress = value;
                this.command.SetParameter(StartAddressPosition, value);
            }
        }

        //
        //---------------------------------------------------------------------------
        //
        public SetEventPhysicalStartAddress(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[CommandLength];
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.SetEventPhysicalStartAddress);
        }

        //
        //---------------------------------------------------------------------------
        //
        public SetEventPhysicalStartAddress(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[CommandLength];
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.SetEventPhysicalStartAddress);
        }

        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // If the status is not Success, StartAddress keeps the value the caller set.
                ulong val;
                // The device echoes the start address at the same 8-byte offset it was sent at.
                // Assigning through the property writes it back into the command buffer as well.
                response.GetParameter(StartAddressPosition, out val);

                this.StartAddress = val;
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("EventNumber: {0}, Physical Address: 0x{1}",
                                       EventNumber,
                                       StartAddress.ToString("X16"))});
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("EventNumber: {0}, Physical Address: 0x{1}", 
                                       EventNumber, 
                                       StartAddress.ToString("X16")) });
        }
    }

    #endregion SetEventPhysicalStartAddress

    #region Test Communication

    public class TestCommunication : QAandUtilityCommands
    {
        const int LengthPosition = 0;


        ushort _responselength;

        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.TestCommunication; }
        }

        /// <summary>
        /// Requested response length for test echo command
        /// </summary>
        public ushort ResponseLength
        {
            get { return _responselength; }
            set
            {
                this.command.SetParameter(LengthPosition, value);
                _responselength = value;
            }
        }

        /// <summary>
        /// The returned parameter length. if this does not match the requested
        /// command parameter length, then there was an error in communication somewhere.
        /// </summary>
        public ushort ActualLength { get; private set; }

        //
        //---------------------------------------------------------------------------
        //
        public TestCommunication(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[2];
            // The requested length defaults to 0 until ResponseLength is set.
            command.SetParameter(LengthPosition, (UInt16)0);
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.TestCommunication);
        }

        //
        //---------------------------------------------------------------------------
        //
        public TestCommunication(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[2];
            command.SetParameter(LengthPosition, (UInt16)0);
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.TestCommunication);
        }

        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // Only the length of the echoed payload is kept, so the caller can compare it with
                // ResponseLength to detect a truncated link.
                this.ActualLength = response.ParameterLength;
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Requested Response Length: {0}", this.ResponseLength) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            // The length is appended to the line the base added rather than added as a new line,
            // so it joins the base response text.
            lines[lines.Count - 1].Add(string.Format("Actual Response Length: {0}", this.ActualLength));
        }
    }

    #endregion Test Communication

    #region StackLowPowerMode

    /// <summary>
    /// This sets put the stack into a low power state for transport
    /// </summary>
    public class SetStackLowPowerMode : QAandUtilityCommands
    {
        const int LengthPosition = 0;


        ushort _responselength;

        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.SetStackLowPowerMode; }
        }

        /// <summary>
        /// Requested response length for test echo command
        /// </summary>
        public ushort ResponseLength
        {
            get { return _responselength; }
            set
            {
                this.command.SetParameter(LengthPosition, value);
                _responselength = value;
            }
        }

        /// <summary>
        /// The returned parameter length. if this does not match the requested
        /// command parameter length, then there was an error in communication somewhere.
        /// </summary>
        public ushort ActualLength { get; private set; }

        //
        //---------------------------------------------------------------------------
        //
        public SetStackLowPowerMode(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[2];
            // The length field defaults to 0. The device receives this 2-byte value with the
            // low-power request.
            command.SetParameter(LengthPosition, (UInt16)0);
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.SetStackLowPowerMode);
        }

        //
        //---------------------------------------------------------------------------
        //
        public SetStackLowPowerMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[2];
            command.SetParameter(LengthPosition, (UInt16)0);
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.SetStackLowPowerMode);
        }

        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                this.ActualLength = response.ParameterLength;
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Requested Response Length: {0}", this.ResponseLength) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines[lines.Count - 1].Add(string.Format("Actual Response Length: {0}", this.ActualLength));
        }
    }

    #endregion SetStackLowPowerMode

    #region Tilt Sensor Range

    public class SetTiltSensorRange : QAandUtilityCommands
    {
        /// <summary>
        /// Each channel range is a 2-byte value at offsets 0, 2 and 4, which fills the 6-byte
        /// parameter.
        /// </summary>
        const int Channel1RangePosition = 0;
        const int Channel2RangePosition = 2;
        const int Channel3RangePosition = 4;

        const int CommandParameterLength = 6;

        ushort _channel_1_range;

        ushort _channel_2_range;

        ushort _channel_3_range;

        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.SetTiltSensorRange; }
        }

        /// <summary>
        /// Property: Channel 1 range in G
        /// </summary>
        public ushort Channel1RangeG
        {
            get { return _channel_1_range; }
            set
            {
                _channel_1_range = value;
                this.command.SetParameter(Channel1RangePosition, _channel_1_range);
            }
        }

        /// <summary>
        /// Property: Channel 2 range in G
        /// </summary>
        public ushort Channel2RangeG
        {
            get { return _channel_2_range; }
            set
            {
                _channel_2_range = value;
                this.command.SetParameter(Channel2RangePosition, _channel_2_range);
            }
        }

        /// <summary>
        /// Property: Channel 3 range in G
        /// </summary>
        public ushort Channel3RangeG
        {
            get { return _channel_3_range; }
            set
            {
                _channel_3_range = value;
                this.command.SetParameter(Channel3RangePosition, _channel_3_range);
            }
        }
        //
        //---------------------------------------------------------------------------
        //
        public SetTiltSensorRange(ICommunication sock)
            : base(sock)
        {
            // This constructor does not set MinimumProtocolVersion, unlike the
            // SetEventPhysicalStartAddress and TestCommunication constructors.
            command.Parameter = new byte[CommandParameterLength];
        }

        //
        //---------------------------------------------------------------------------
        //
        public SetTiltSensorRange(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[CommandParameterLength];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Channel 1 range: {0}G  Channel 2 range: {1}G  Channel 3 range: {2}G", _channel_1_range, _channel_2_range, _channel_3_range) });
        }
    }

    public class EthernetMacTableEntry
    {
        public EthernetMacTableEntry(UInt16 age, UInt16 port, UInt16 filter, Byte[] address)
        {
            Age = age;
            Port = port;
            Filter = filter;
            // The 6-byte array is handed to PhysicalAddress for formatting and comparison.
            Mac = new PhysicalAddress(address);
        }

        public UInt16 Age { get; private set; }

        public UInt16 Port { get; private set; }

        public UInt16 Filter { get; private set; }

        public PhysicalAddress Mac { get; private set; }

        public string Name { get; set; }
    }

    public class QueryEthernetMacTable : QAandUtilityCommands
    {
        //------------------------------------------------------
        #region Constants
        // OUI Filter
        const int FilterPosition = 0;

        const int CommandParameterLength = 6;

        #endregion Constants

        //------------------------------------------------------
        #region Member Variables

        string _filterString;

        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.QueryEthernetMacTable; }
        }

        public List<EthernetMacTableEntry> MacTable { get; }

        public string Filter
        {
            get { return _filterString; }
            set { SetFilter(value); }

        }

        #endregion Properties
        //------------------------------------------------------
        #region Fields
        private void SetFilter(string filter)
        {
            _filterString = filter;

            int throwAway;
            // A filter that does not parse as hex leaves the command parameter as it was. A null
            // or empty filter also sends no filter bytes.
            byte[] OUI = HexEncoding.GetBytes(filter, out throwAway);

            if (!string.IsNullOrEmpty(filter) && OUI != null)
            {
                // The parameter buffer is created only when a filter is set. Without one, the
                // command goes out with whatever parameter the base class set up.
                command.Parameter = new byte[CommandParameterLength];
                command.SetParameter(FilterPosition, OUI);
            }
        }


        #endregion Fields
        //------------------------------------------------------
        #region Constructors
        //
        //---------------------------------------------------------------------------
        //
        public QueryEthernetMacTable(ICommunication sock)
            : base(sock)
        {
            MacTable = new List<EthernetMacTableEntry>();
        }

        //
        //---------------------------------------------------------------------------
        //
        public QueryEthernetMacTable(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MacTable = new List<EthernetMacTableEntry>();
        }

        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                ushort pos=0;
                ushort macEntries;
                // Entry count is a 2-byte value at offset 0 of the response; entries start at
                // offset 2. A count of 0 leaves MacTable untouched.
                response.GetParameter(pos, out macEntries);
                // pos is a ushort, so offsets wrap past 65535. That can happen only if the device
                // reports more than about 5460 entries.
                pos = (ushort)(pos + 2);
                // Entries are appended, never cleared, so reusing this object for a second query
                // adds to the earlier results.
                for (ushort i = 0; i < macEntries; i++)
                {
                    // Each entry is 12 bytes: age (2), port (2), filter (2), then a 6-byte MAC.
                    // Example: entry i starts at 2 + 12*i, so the third entry (i = 2) starts at
                    // offset 26.
                    byte[] byteAddress = new byte[6];
                    ushort age, port, filter;
                    response.GetParameter(pos, out age);
                    pos = (ushort) (pos + 2);
                    response.GetParameter(pos, out port);
                    pos = (ushort) (pos + 2);
                    response.GetParameter(pos, out filter);
                    pos = (ushort) (pos + 2);
                    // The MAC bytes are copied raw with no byte-order change, unlike the ushort
                    // fields before it. A response shorter than 2 + 12 * count makes BlockCopy
                    // throw.
                    Buffer.BlockCopy(response.Parameter, pos, byteAddress, 0, 6);
                    pos = (ushort) (pos + 6);

                    MacTable.Add(new EthernetMacTableEntry(age, port, filter, byteAddress));
                }

            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { "Filter: " + this.Filter });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Mac Table Entries: {0}", MacTable.Count) });
        }
        #endregion Methods
    }

    public class EthernetMacIpTableEntry
    {
        /// <summary>
        /// Field widths of one record of the multicast MAC/IP map (MulticastUdpQueryMap and
        /// MulticastUdpZeroHeat replies). A record is 60 bytes: UidValid UInt16, IpValid UInt16,
        /// MAC 6 raw bytes, IPv6 address 16 raw bytes, name 16 ASCII, serial number 10 ASCII, UID
        /// prefix 8 bytes. Records follow the UInt16 count at 74, from offset 76, so seven fit the
        /// 512-byte reply (76 + 7 * 60 = 496).
        /// </summary>
        public enum MacIpFieldLengths
        {
            MacAddress = 6,
            Ipv6Address = 16,
            Name = 16,
            SerialNumber = 10,
            UidPrefix = 8
        }

        public EthernetMacIpTableEntry(UInt16 setport, UInt16 setdown, Byte[] address, Byte[] ip, Byte[] sn, byte[] location, byte[] version)
        {
            Port = setport;
            Down  = setdown;
            Mac = address;
            Ip = ip;
            Sn = sn;
            Location = location;
            Version = version; 
        }

        public UInt16 Port { get; private set; }

        public UInt16 Down { get; private set; }

        public Byte[] Mac { get; private set; }

        public Byte[] Ip { get; private set; }

        public Byte[] Sn { get; private set; }

        public Byte[] Location { get; private set; }

        public Byte[] Version { get; private set; }

        public Byte[] Swapped { get; private set; }


        public string Name { get; set; }

        /// <summary>
        /// Fields of the multicast MAC/IP map record only (see MacIpFieldLengths).
        /// </summary>
        public UInt16 UidValid { get; set; }

        public UInt16 IpValid { get; set; }

        public Byte[] UidPrefix { get; set; }

    }

    public class QueryEthernetMacIpTable : QAandUtilityCommands
    {
        //------------------------------------------------------
        #region Constants
        const int COMMAND_PAYLOAD_SIZE = 1;
        const int UpdateBufferPosition = 0;

        const int CommandParameterLength = 6;

        #endregion Constants

        //------------------------------------------------------
        #region Member Variables
       
        byte _updatebuffer;
        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.QueryMacIpTable; }
        }

        public List<EthernetMacIpTableEntry> MacIpTable { get; }

        public bool UpdateBuffer
        {
            set {
                // A true value is sent as 1 and false as 0 in the single payload byte.
                _updatebuffer = Convert.ToByte(value);
                command.SetParameter(UpdateBufferPosition, _updatebuffer);
            }

        }

        #endregion Properties
        //------------------------------------------------------
        #region Fields

        #endregion Fields
        //------------------------------------------------------
        #region Constructors
        //
        //---------------------------------------------------------------------------
        //
        public QueryEthernetMacIpTable(ICommunication sock)
            : base(sock)
        {
            MacIpTable = new List<EthernetMacIpTableEntry>();
            
            // The one-byte payload is all zero until UpdateBuffer is set, so the default request
            // asks for no update.
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        //
        //---------------------------------------------------------------------------
        //
        public QueryEthernetMacIpTable(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MacIpTable = new List<EthernetMacIpTableEntry>();
            
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                ushort pos=0;
                ushort macEntries;
                response.GetParameter(pos, out macEntries);
                pos = (ushort)(pos + 2);
                // Entries are appended and never cleared, so results pile up across repeated
                // receives on one instance.
                for (ushort i = 0; i < macEntries; i++)
                {
                    // Each entry is 64 bytes: port (2), down (2), mac (18), ip (16), sn (10), loc
                    // (10), version (6). Example: entry i starts at 2 + 64*i, so the second entry
                    // starts at offset 66.
                    byte[] mac = new byte[18];
                    byte[] ip = new byte[16];
                    byte[] sn = new byte[10];
                    byte[] loc = new byte[10];
                    byte[] version = new byte[6];
                    ushort port, down;
                    response.GetParameter(pos, out port);
                    pos = (ushort) (pos + 2);
                    response.GetParameter(pos, out down);
                    pos = (ushort)(pos + 2);
                    // The field widths here must match the device layout exactly. A wrong width
                    // shifts every later field and every later entry.
                    Buffer.BlockCopy(response.Parameter, pos, mac, 0, 18);
                    pos = (ushort) (pos+18);
                    Buffer.BlockCopy(response.Parameter, pos, ip, 0, 16);
                    pos = (ushort) (pos+16);
                    Buffer.BlockCopy(response.Parameter, pos, sn, 0, 10); 
                    pos = (ushort) (pos+10);
                    Buffer.BlockCopy(response.Parameter, pos, loc, 0, 10);
                    pos = (ushort) (pos+10);
                    Buffer.BlockCopy(response.Parameter, pos, version, 0, 6);
                    pos = (ushort) (pos+6);
                    MacIpTable.Add(new EthernetMacIpTableEntry(port, down, mac, ip, sn, loc, version));
                }

            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Update Buffer {0}", _updatebuffer) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Mac Table Entries: {0}", MacIpTable.Count) });
        }
        #endregion Methods
    }

    public class ToggleZeroHeat : QAandUtilityCommands
    {
        #region Constants & Enums
        const int COMMAND_PAYLOAD_SIZE = 2;
        const int EnablePosition = 0;

        const int CommandParameterLength = 6;

        #endregion Constants

        #region Member Variables

        byte _enable;
        byte _save;
        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.SetZeroHeat; }
        }

        public List<EthernetMacIpTableEntry> MacIpTable { get; }

        public byte Enable
        {
            set {
                _enable = Convert.ToByte(value);
                // Byte 0 carries the enable state and byte 1 the save flag. Both default to 0.
                command.SetParameter(EnablePosition, _enable);
            }

        }

        public byte Save
        {
            set
            {
                _save = Convert.ToByte(value);
                command.SetParameter(1, _save);
            }

        }

        #endregion Properties
        #region Constructors

        public ToggleZeroHeat(ICommunication sock)
               : base(sock)
        {
            MacIpTable = new List<EthernetMacIpTableEntry>();

            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        //
        //---------------------------------------------------------------------------
        //
        public ToggleZeroHeat(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MacIpTable = new List<EthernetMacIpTableEntry>();

            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("State: {0}", _enable) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Mac Table Entries: {0}", MacIpTable.Count) });
        }
        #endregion Methods
    }



    public class QueryZeroHeatState : QAandUtilityCommands
    {
        #region Constants & Enums


        #endregion Constants

        #region Member Variables

        byte _automapstate;
        byte _zeroheatmode;
        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.GetZeroHeatState; }
        }

        public Byte AutoMapState
        {
            get { return _automapstate; }
        }

        public Byte ZeroHeatMode
        {
            get { return _zeroheatmode; }
        }


        #endregion Properties
        #region Constructors

        public QueryZeroHeatState(ICommunication sock)
               : base(sock)
        {
            command.Parameter = new byte[2];
        }

        //
        //---------------------------------------------------------------------------
        //
        public QueryZeroHeatState(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[2];
        }


        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // The response carries one byte per field: the auto-map state at offset 0 and the
                // zero-heat mode at offset 1.
                response.GetParameter(0, out _automapstate);
                response.GetParameter(1, out _zeroheatmode);
            }
            else
            {
                // On a device error both states are reset to 0, so stale values from an earlier
                // query are not reported.
                _automapstate = 0;
                _zeroheatmode = 0;
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("AutoMapsState: {0}, ZeroHeatMode: {1}", _automapstate, _zeroheatmode) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("AutoMapsState: {0}, ZeroHeatMode: {1}", _automapstate, _zeroheatmode) });
        }

        #endregion Methods
    }

    #endregion Tilt Sensor Range

    #region Test Ethernet Cable

    public class TestEthernetCable : QAandUtilityCommands
    {
        #region Constants
        
        const int PortPosition = 0;
        const int PairPosition = 2;

        const int ResultPosition = 0;

        const int CommandParameterLength = 4;

        #endregion Constants

        #region Member Variables

        ushort _port;

        ushort _pair;

        ushort _result;

        float _length;

        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.TestEthernetCable; }
        }

        /// <summary>
        /// Property: Ethernet Port
        /// </summary>
        public ushort Port
        {
            get { return _port; }
            set
            {
                _port = value;
                this.command.SetParameter(PortPosition, _port);
            }
        }

        /// <summary>
        /// Property: Ethernet Pair
        /// </summary>
        public ushort Pair
        {
            get { return _pair; }
            set
            {
                _pair = value;
                this.command.SetParameter(PairPosition, _pair);
            }
        }

        public ushort Result
        {
            get { return _result; }
        }

        public float Length
        {
            get { return _length; }
        }
        #endregion Properties
        #region Constructors
        public TestEthernetCable(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[CommandParameterLength];
        }

        //
        //---------------------------------------------------------------------------
        //
        public TestEthernetCable(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[CommandParameterLength];
        }

        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // If the status is not Success, Result and Length keep their earlier values, which
                // are 0 on a fresh object.
                this.response.GetParameter(ResultPosition, out _result);
                // The length is read from PairPosition (offset 2), right after the 2-byte result
                // at offset 0. Command and response share that offset.
                this.response.GetParameter(PairPosition, ref _length);
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Port: {0} Pair: {1}", _port, _pair) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Result: {0} Length: {1}", _result, _length) });
        }
        #endregion Methods
    }

    #endregion Tilt Sensor Range


    public class MeasureEventDelay : QAandUtilityCommands
    {
        #region Constants
        // New Firmware Options
        const int COMMAND_PAYLOAD_SIZE = 2;

        #endregion Constants

        #region Member Variables

        byte _saveAtribute;

        byte _measureOneShot;

        UInt32 _delay;

        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.MeasureEventDelay; }
        }


        /// <summary>
        /// Property: Measures an event delay for global sync
        /// </summary>
        public bool SaveAttribute
        {
            set
            {
                _saveAtribute = Convert.ToByte(value);
                // Byte 0 is the save flag and byte 1 the one-shot flag.
                command.SetParameter(0, _saveAtribute);
            }
        }

        /// <summary>
        /// Property: Only uses one leg of global sync to find the delay.
        /// </summary>
        /// <remarks>
        /// A one way measurement will ignore the value of save attribute.
        /// </remarks>
        public bool MeasureOneShot
        {
            set
            {
                _measureOneShot = Convert.ToByte(value);
                command.SetParameter(1, _measureOneShot);
            }
        }

        public UInt32 DelayNs
        {
            get { return _delay; }
        }
        
        #endregion Properties
        #region Constructors

        public MeasureEventDelay(ICommunication sock)
               : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        //
        //---------------------------------------------------------------------------
        //
        public MeasureEventDelay(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // The delay is a 4-byte value at offset 0, reported in nanoseconds as the DelayNs
                // name implies. If the status is not Success, it keeps its earlier value.
                response.GetParameter(0, out _delay);
            }

            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Save Attribute {0}",_saveAtribute) });
            lines.Add(new List<string> { string.Format("Measure OneShot {0}", _measureOneShot) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Delay: {0}", _delay) });
        }

        #endregion Methods
    }

    /// <summary>
    /// Command the module to measure the delay from issuing this command to receiving the start signal from the Base Module.
    /// </summary>
    /// <remarks>
    /// The delay returned by this can only suggest that a timing issue or a cabling issue is present.
    /// </remarks>
    public class MeasureStartDelay : QAandUtilityCommands
    {
        #region Constants
        // New Firmware Options
        const int COMMAND_PAYLOAD_SIZE = 1;

        #endregion Constants

        #region Member Variables

        byte _saveAtribute;


        UInt32 _delay;

        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.MeasureStartDelay; }
        }


        /// <summary>
        /// Property: Measures an event delay for global sync
        /// </summary>
        public bool SaveAttribute
        {
            set
            {
                _saveAtribute = Convert.ToByte(value);
                command.SetParameter(0, _saveAtribute);
            }
        }

        
        public UInt32 DelayNs
        {
            get { return _delay; }
        }
        
        #endregion Properties
        #region Constructors

        public MeasureStartDelay(ICommunication sock)
               : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        //
        //---------------------------------------------------------------------------
        //
        public MeasureStartDelay(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        #endregion Constructors
        //------------------------------------------------------
        #region Methods
        //
        //---------------------------------------------------------------------------
        //
        override protected CommandReceiveAction WholePackage()
        {
            //
            // parse response
            //

            if (response.Status == CommandStatus.Success)                   // no error from the device
            {
                // The same 4-byte delay layout as MeasureEventDelay.
                response.GetParameter(0, out _delay);
            }
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string> { string.Format("Save Attribute {0}",_saveAtribute) });
        }

        /// <summary>
        /// write a log for the response in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        override public void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new List<string> { string.Format("Delay: {0}", _delay) });
        }

        #endregion Methods
    }

    public class SetSwitchTestMode : QAandUtilityCommands
    {
        #region Member Variables

        private byte _enabled;

        #endregion Member Variables

        //------------------------------------------------------
        #region Properties
        /// <summary>
        /// Command code for this object
        /// </summary>
        override protected Commands _Command
        {
            get { return Commands.SetSwitchTestMode; }
        }


        /// <summary>
        /// Property: Enabled
        /// </summary>
        public bool Enabled
        {
            set
            {
                this._enabled = Convert.ToByte(value);
                // The bool is written straight into the one-byte parameter. The byte copy in
                // _enabled is kept only for logging.
                this.command.SetParameter(0, value);
            }
        }

        #endregion Properties

        #region Constructors

        public SetSwitchTestMode(ICommunication sock)
               : base(sock)
        {
            this.command.Parameter = new byte[1];
        }

        //
        //---------------------------------------------------------------------------
        //
        public SetSwitchTestMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[1];
        }


        #endregion Constructors

        #region Methods

        /// <summary>
        /// write a log in a string
        /// </summary>
        /// <param name="lines">list of lines the string will be in
        ///     if this is longer the StringUtilities.SPLIT_LINE_LEN,
        ///     there will be 2 lines</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            // The enabled state is logged only when DeviceID is 0.
            if (DeviceID == 0)
            {
                lines.Add(new List<string> { $"Enabled: {_enabled}" });
            }
        }

        #endregion Methods
    }
}
