/*
 * Builds and parses the UdpQueryMap multicast request, which collects a table of MAC, IPv6, name,
 * serial and UID-prefix records from replies. The constructors size a 66-byte command payload,
 * create the empty MacIpTable and write the device class, the response option and the address:port
 * string; State writes one byte at offset 64. WholePackage accepts a reply only if it has Success
 * status and a matching host MAC. It then walks a count-prefixed list of fixed-size records
 * starting at QATS_OFFSET and appends one entry per record. CommandToString prints the target
 * address.
 */
using System;
using System.Collections.Generic;
using System.Net;

using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MulticastUdpQueryMap : MulticastCommands
    {
        private const int COMMAND_PAYLOAD_SIZE = 66;
        private const int RESPONSE_PAYLOAD_SIZE = 512;

        private int _port = (int)Ports.Response; //default port

        uint _deviceClass;
        byte _responseOption;
        IPAddress _address;
        private byte _state;

        private Utilities.SortableBindingList<DiscoveredSlice> _discoveredDevices;


        /// <summary>
        /// Start of the reply's record list. This offset is 74 here, not the 63 used by the event
        /// commands.
        /// </summary>
        protected const int QATS_OFFSET = 74;

        protected override Commands _Command
        {
            get
            {
                return Commands.UdpQueryMap;
            }
        }


        protected override bool StopAfterFirstMessage { get { return false; } }



        /// <summary>
        /// Created once per instance and only ever appended to, so entries from every accepted
        /// reply accumulate here.
        /// </summary>
        public List<EthernetMacIpTableEntry> MacIpTable { get; }


        /// <summary>
        /// Writes "address:port" built from RxMulticastAddress and ResponsePort into the payload.
        /// An address that does not parse leaves _address null, and the ToString call then throws.
        /// </summary>
        void SetMulticastConfig()
        {
            IPAddress.TryParse(RxMulticastAddress, out _address);

            _port = ResponsePort;
            string host_port = _address.ToString() + ":" + _port.ToString();
            command.SetParameter((int)ParameterId.MulticastConfig, host_port);
        }

        public DeviceClasses DeviceClass
        {
            set { _deviceClass = (uint)value; command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass); }
        }

        public ResponseOptions ResponseOption
        {
            set { _responseOption = (byte)value; command.SetParameter((int)ParameterId.ResponseOptions, _responseOption); }
        }

        public IPAddress Address
        {
            set { RxMulticastAddress = value?.ToString(); SetMulticastConfig(); }
        }

        public int Port
        {
            set { ResponsePort = value; SetMulticastConfig(); }
        }

        public Utilities.SortableBindingList<DiscoveredSlice> BindingList
        {
            get { return _discoveredDevices; }
            set { _discoveredDevices = value; }
        }

        /// <summary>
        /// A single byte written at command offset 64, inside the 66-byte payload. It reads back as
        /// 0 until it is set.
        /// </summary>
        public byte State
        {
            get { return _state; }
            set { _state = value; command.SetParameter(64, _state); }
        }


        public MulticastUdpQueryMap(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            MacIpTable = new List<EthernetMacIpTableEntry>();

            // _deviceClass is still zero here, so the flags written are zero until the caller sets
            // DeviceClass.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }


        public MulticastUdpQueryMap(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            MacIpTable = new List<EthernetMacIpTableEntry>();

            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        protected override CommandReceiveAction WholePackage()
        {
            ushort mac_ip_count;

            if (response.Status == CommandStatus.Success) // Only if the response has a valid frame and payload length.
            {

                response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref _responseHostMac);
                // A reply with a different host MAC is marked and skipped without touching
                // MacIpTable.
                if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                {
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref _responseClientMac);

                // index is the running read position. It moves past the 2-byte count and then past
                // each field of each record in wire order, so records must be read one after
                // another.
                int index = QATS_OFFSET;
                response.GetParameter(index, out mac_ip_count);
                index += 2;

                // Each record holds two 2-byte validity flags followed by the five fields sized by
                // MacIpFieldLengths. The first record's UID flag is at 76, its IP flag at 78 and
                // its MAC at 80. A count of zero leaves the table unchanged.
                for (ushort c = 0; c < mac_ip_count; c++)
                {
					//The Hardware device sends this data mis-aligned so we have to copy byte arrays to get read value out.
                    byte[] mac_address = new byte[(int)EthernetMacIpTableEntry.MacIpFieldLengths.MacAddress];
                    byte[] ipv6_address = new byte[(int)EthernetMacIpTableEntry.MacIpFieldLengths.Ipv6Address];
                    byte[] name = new byte[(int)EthernetMacIpTableEntry.MacIpFieldLengths.Name];
                    byte[] serial_number = new byte[(int)EthernetMacIpTableEntry.MacIpFieldLengths.SerialNumber];
                    byte[] uid_prefix = new byte[(int)EthernetMacIpTableEntry.MacIpFieldLengths.UidPrefix];
                    ushort UidReceivedValid;
                    ushort IpReceivedValid;
                    response.GetParameter(index, out UidReceivedValid);
                    index += 2;
                    response.GetParameter(index, out IpReceivedValid);
                    index += 2;
					
                    // If a record would run past the end of response.Parameter, Buffer.BlockCopy
                    // throws ArgumentException out of this method. Records decoded before that
                    // point stay in the table.
                    Buffer.BlockCopy(response.Parameter, index, mac_address, 0, (int)EthernetMacIpTableEntry.MacIpFieldLengths.MacAddress);
                    index += (int)EthernetMacIpTableEntry.MacIpFieldLengths.MacAddress;
					
                    Buffer.BlockCopy(response.Parameter, index, ipv6_address, 0, (int)EthernetMacIpTableEntry.MacIpFieldLengths.Ipv6Address);
                    index += (int)EthernetMacIpTableEntry.MacIpFieldLengths.Ipv6Address;
					
                    // The name field has a fixed size, and the entry keeps only the ASCII text
                    // before its first zero byte. For example, 'A', 'B' followed by zeros becomes
                    // "AB"; a field with no zero byte is used whole.
                    Buffer.BlockCopy(response.Parameter, index, name, 0, (int)EthernetMacIpTableEntry.MacIpFieldLengths.Name);
                    index += (int)EthernetMacIpTableEntry.MacIpFieldLengths.Name;
					
                    Buffer.BlockCopy(response.Parameter, index, serial_number, 0, (int)EthernetMacIpTableEntry.MacIpFieldLengths.SerialNumber);
                    index += (int)EthernetMacIpTableEntry.MacIpFieldLengths.SerialNumber;
					
                    Buffer.BlockCopy(response.Parameter, index, uid_prefix, 0, (int)EthernetMacIpTableEntry.MacIpFieldLengths.UidPrefix);
                    index += (int)EthernetMacIpTableEntry.MacIpFieldLengths.UidPrefix;

					//Now create a real parsed object 
                    // The TCP table's constructor takes the fields both layouts share; the map's
                    // own fields go to their own properties.
                    EthernetMacIpTableEntry entry = new EthernetMacIpTableEntry(0, 0, mac_address, ipv6_address, serial_number, null, null)
                    {
                        UidValid = UidReceivedValid,
                        IpValid = IpReceivedValid,
                        Name = System.Text.Encoding.ASCII.GetString(name).Split('\0')[0],
                        UidPrefix = uid_prefix
                    };
					//add created object to table
                    MacIpTable.Add(entry);
                }
            }
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Shows the host MAC, the parsed target address and the local port copy.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string>()
            {  string.Format("UdpQueryMap: [{0}] {1} : {2}", _commandHostMac, _address, _port)
            });
        }


    }

}
