using RALMEDEX.DASLib.Communication;

using System;
using System.Collections.Generic;
using System.Net;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Defines a downstream connected MAC address
    /// </summary>
    public class MACTableEntry
    {
        /// <summary>
        /// Age of MAC address in seconds since last sent packet
        /// </summary>
        public ushort Age { get; private set; }
        /// <summary>
        /// Port on the 6DB that the MAC address is connected
        /// </summary>
        public ushort Port { get; private set; }
        /// <summary>
        /// Filter on the 6DB that the MAC address is set to
        /// </summary>
        public ushort Filter { get; private set; }
        /// <summary>
        /// The hardware address (in byte form)
        /// </summary>
        public byte[] MAC { get; private set; }

        /// <summary>
        /// Defines a downstream connected MAC address
        /// </summary>
        /// <param name="age">Age of MAC address in seconds since last sent packet</param>
        /// <param name="port">Port on the 6DB that the MAC address is connected</param>
        /// <param name="filter">Filter on the 6DB that the MAC address is set to</param>
        /// <param name="mac">The hardware address (in byte form)</param>
        public MACTableEntry(ushort age, ushort port, ushort filter, byte[] mac)
        {
            this.Age = age;
            this.Port = port;
            this.Filter = filter;
            this.MAC = mac;
        }
    }

    /// <summary>
    /// This command requests the table of downstream MAC addresses connected to a 6DB.
    /// class responsible for sending and receiving the response from that command
    /// </summary>
    public class MulticastDiscoverSlice6Db : MulticastCommands
    {
        // Command constants
        private const int COMMAND_PAYLOAD_SIZE = 80;

        /// <summary>
        /// Device class MulticastCommands.cs
        /// </summary>
        private uint _deviceClass;

        /// <summary>
        /// Response Option MulticastCommands.cs
        /// </summary>
        private byte _responseOption;

        /// <summary>
        /// Address (multicast group) needs to be wrapped for construction purpose
        /// </summary>
        private IPAddress _address;

        /// <summary>
        /// First byte is the device class of the DAS
        /// </summary>
        private const int DEVICE_CLASS_OFFSET = 36;

        /// <summary>
        /// Second byte is the number of attached 6DBs in this packet
        /// </summary>
        private const int NUMBER_OF_RECORDS_OFFSET = 40;

        /// <summary>
        /// Third and fourth bytes are reserved
        /// </summary>
        private const int RESERVED_OFFSET = 42;

        /// <summary>
        /// First byte of the MAC address table
        /// </summary>
        private const int START_OF_MAC_TABLE = 48;

        /// <summary>
        /// Each MAC address is 12 bytes long as byte array
        /// </summary>
        private const int SIZE_OF_MAC_RECORD = 12;

        /// <summary>
        /// Offsets within the MAC address table
        /// </summary>
        private const int PORT_OFFSET = 2;

        /// <summary>
        /// Each 12-byte record holds age at 0, port at 2, filter at 4 and the six MAC bytes at 6 to
        /// 11.
        /// </summary>
        private const int FILTER_OFFSET = 4;

        private const int MAC_OFFSET = 6;

        protected override Commands _Command
        { get { return Commands.GetMACTable; } }

        /// <summary>
        /// Keeps receiving after the first message so that all responses are collected.
        /// </summary>
        protected override bool StopAfterFirstMessage
        { get { return false; } }

        /// <summary>
        /// Constructs the specific multicast configuration command parameter
        /// </summary>
        private void SetMulticastConfig()
        {
            // Only refreshes _address from RxMulticastAddress. Unlike the other multicast
            // commands, no configuration text is written into this packet.
            System.Net.IPAddress.TryParse(RxMulticastAddress, out this._address);
        }

        /// <summary>
        /// Device Class
        /// </summary>
        public MulticastCommands.DeviceClasses DeviceClass
        { set { _deviceClass = (uint)value; command.SetParameter(DEVICE_CLASS_OFFSET, (int)_deviceClass); } }

        /// <summary>
        /// Response Option
        /// </summary>
        public MulticastCommands.ResponseOptions ResponseOption
        { set { _responseOption = (byte)value; command.SetParameter(NUMBER_OF_RECORDS_OFFSET, _responseOption); } }

        /// <summary>
        /// Multicast IP Address
        /// </summary>
        public IPAddress Address
        {
            set { RxMulticastAddress = value?.ToString(); SetMulticastConfig(); }
        }

        /// <summary>
        /// Multicast IP Port Number
        /// </summary>
        public int Port
        {
            set { this._port = value; SetMulticastConfig(); }
        }

        /// <summary>
        /// Returns a list of the connected downstream MAC addresses
        /// </summary>
        public MACTableEntry[] ConnectedDownstreamMACAddresses { get; private set; }

        /// <summary>
        /// Sets the port that only the correct MAC addresses will respond on.
        /// </summary>
        public uint DesiredPort
        { set { this.command.SetParameter(41, value); } }

        /// <summary>
        /// Sets the MAC address filtering on the command packet.
        /// </summary>
        public byte[] MACFilter
        { set { this.command.SetParameter(45, value); } }

        /// <summary>
        /// Multicast IP Port
        /// </summary>
        private int _port = (int)Ports.Response;

        /// <summary>
        /// Constructor with default timeout setting
        /// </summary>
        /// <param name="sock"></param>
        public MulticastDiscoverSlice6Db(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
            // The 80-byte buffer must exist before the setters below, which write at offsets 36,
            // 40, 41 and 45.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            this.DeviceClass = MulticastCommands.DeviceClasses.S6DB;
            // The response option byte goes to offset 40. In the response, the same offset holds
            // the record count, which is why the constant is reused.
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
            // Port 15 is written as a four-byte uint at 41 to 44, ending just before the MAC
            // filter at 45.
            this.DesiredPort = 15;
            byte[] macFilter = new byte[6];

            // Filter for only specific MAC addresses to respond
            for (int i = 0; i < macFilter.Length; i++)
            {
                // Every byte of the filter is set to 0xFF to mark it disabled, so no particular
                // MAC is singled out.
                macFilter[i] = 0xFF; //Disabled
            }

            // The six filter bytes fill offsets 45 to 50.
            this.MACFilter = macFilter;
        }

        /// <summary>
        /// Constructor with specified timeout setting
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastDiscoverSlice6Db(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            // Same layout and defaults as the single-argument constructor. Only the timeout passed
            // to the base differs.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            this.DeviceClass = MulticastCommands.DeviceClasses.S6DB;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
            this.DesiredPort = 15;
            byte[] macFilter = new byte[6];

            // Filter for only specific MAC addresses to respond
            for (int i = 0; i < macFilter.Length; i++)
            {
                macFilter[i] = 0xFF; //Disabled
            }

            this.MACFilter = macFilter;
        }

        /// <summary>
        /// Handles response messages
        /// </summary>
        /// <returns></returns>
        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                // A response is accepted only if the host MAC echoed at offset 0 matches the one
                // sent. A null or different MAC marks the response invalid.
                this.response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref this._responseHostMac);

                // Check to make sure packet came from a DAS (MAC address match with host)
                if ((null == this._responseHostMac) || (!this._commandHostMac.Equals(this._responseHostMac)))
                {
                    this.response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Capture response data
                this.response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref this._responseClientMac);
                // The device class is read back from the same offset where it was written in the
                // command.
                this.response.GetParameter(DEVICE_CLASS_OFFSET, out _deviceClass);

                ushort numberOfRecords;
                // The record count is two bytes at offset 40. A count of zero skips the length
                // check and leaves an empty table.
                this.response.GetParameter(NUMBER_OF_RECORDS_OFFSET, out numberOfRecords);

                // Is the payload big enough to hold all announced records
                if ((numberOfRecords > 0) && (this.response.ParameterLength < START_OF_MAC_TABLE + (numberOfRecords * SIZE_OF_MAC_RECORD)))
                {
                    // Each record needs 12 bytes after offset 48. For example, 3 records need at
                    // least 48 + 36 = 84 bytes, and a shorter payload is rejected before any
                    // record is read.
                    this.response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                List<MACTableEntry> macAddresses = new List<MACTableEntry>(this.ConnectedDownstreamMACAddresses ?? new MACTableEntry[0]);

                for (int i = 0; i < numberOfRecords; i++)
                {
                    ushort age;
                    // Record i starts at 48 + 12 * i. For example, record 2 starts at byte 72.
                    this.response.GetParameter(START_OF_MAC_TABLE + (i * SIZE_OF_MAC_RECORD), out age);

                    ushort port;
                    this.response.GetParameter(START_OF_MAC_TABLE + (i * SIZE_OF_MAC_RECORD) + PORT_OFFSET, out port);

                    ushort filter;
                    this.response.GetParameter(START_OF_MAC_TABLE + (i * SIZE_OF_MAC_RECORD) + FILTER_OFFSET, out filter);

                    // A new array is created for each record, so entries never share MAC storage.
                    byte[] currentMac = new byte[6];
                    for (int j = 0; j < currentMac.Length; ++j)
                    {
                        this.response.GetParameter(START_OF_MAC_TABLE + (i * SIZE_OF_MAC_RECORD) + MAC_OFFSET + j, out currentMac[j]);
                    }

                    macAddresses.Add(new MACTableEntry(age, port, filter, currentMac));
                }
                // StopAfterFirstMessage is false, so several responses may arrive. Each successful
                // one adds its records to the table.
                this.ConnectedDownstreamMACAddresses = macAddresses.ToArray();
            }

            // The same value is returned on every path. Whether the response was good is shown
            // only by response.Status.
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// The command string
        /// </summary>
        /// <param name="lines"></param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Shows the host MAC, group and port in the command description.
            lines.Add(new List<string> { string.Format("DiscoverSlice6Db: [{0}] {1} : {2}", _commandHostMac, _address, _port) });
        }

    }
}
