/*
 * Builds and parses the UdpEventInfo multicast request, which sends an event ID and gets back a
 * summary of that event: a download count, three byte counts and a two-word start timestamp. The
 * constructors size the 71-byte command payload and write the device class, the response option
 * and the address:port string; EventID's setter writes the one event-specific field. WholePackage
 * accepts a reply only if it has Success status, the sender's own host MAC and at least 99 payload
 * bytes. It then decodes the fields into read-only properties, which the ToString methods print.
 */
using System;
using System.Collections.Generic;
using System.Net;

using RALMEDEX.DASLib.Communication;



namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MulticastUdpEventInfo : MulticastCommands
    {
        /// <summary>
        /// Covers everything up to the end of the event ID, whose 2 bytes at QATS_OFFSET end at
        /// byte 65.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 71;
        /// <summary>
        /// The last field read, the second timestamp word at 95, ends exactly here: 63 + 2 + 2 + 8
        /// + 8 + 8 + 4 + 4 = 99.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 99;

        private int _port = (int)Ports.Response; //default port

        ushort _eventID;
        ushort _dataDownloaded;
        ulong _totalByteCount;
        ulong _triggerByteCount;
        ulong _faultByteCount;
        uint _deviceClass;
        byte _responseOption;
        IPAddress _address;

        private Utilities.SortableBindingList<DiscoveredSlice> _discoveredDevices;


        protected override Commands _Command
        {
            get
            {
                return Commands.UdpEventInfo;
            }
        }


        protected override bool StopAfterFirstMessage { get { return false; } }

        /// <summary>
        /// The two 32-bit words of the data start time, filled from the reply. The public getter
        /// returns this same array, so its contents change each time a reply is decoded.
        /// </summary>
        readonly uint[] _DataStartTimeStamp = new uint[2];


        protected const int QATS_OFFSET = 63;


        /// <summary>
        /// Sets the multicast-config parameter to "address:port" and copies ResponsePort into
        /// _port, which CommandToString prints. RxMulticastAddress must parse, or _address stays
        /// null and ToString throws.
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

        public ushort EventID
        {
            get { return _eventID; }
            // The only event field in the command. The reply carries the event ID at the same
            // offset and overwrites it.
            set { _eventID = value; command.SetParameter(QATS_OFFSET, _eventID); }
        }

        public ushort DataDownloaded
        {
            get { return _dataDownloaded; }
        }

        public ulong TotalByteCount
        {
            get { return _totalByteCount; }
        }

        public ulong TriggerByteCount
        {
            get { return _triggerByteCount; }
        }

        public ulong FaultByteCount
        {
            get { return _faultByteCount; }
        }

        public uint[] DataStartTimeStamp
        {
            get { return _DataStartTimeStamp; }
        }

        public MulticastUdpEventInfo(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            // _deviceClass is zero at this point, so zero flags are written until DeviceClass is
            // set.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }


        public MulticastUdpEventInfo(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success) // Only if the response has a valid frame and payload length.
            {

                response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref _responseHostMac);
                // Rejects replies carrying another host MAC before any payload field is read.
                if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                {
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Checked before decoding so that every fixed offset read below lies within the
                // payload.
                if (response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref _responseClientMac);
                // Layout from QATS_OFFSET: event ID at 63, downloaded count at 65, total bytes at
                // 67, trigger bytes at 75, fault bytes at 83, then the timestamp words at 91 and
                // 95.
                response.GetParameter(QATS_OFFSET, out _eventID);
                response.GetParameter(QATS_OFFSET + 2, out _dataDownloaded);
                response.GetParameter(QATS_OFFSET + 4, out _totalByteCount);
                response.GetParameter(QATS_OFFSET + 4 + 8, out _triggerByteCount);
                response.GetParameter(QATS_OFFSET + 4 + 8 + 8, out _faultByteCount);
                uint timeStamp;
                response.GetParameter(QATS_OFFSET + 4 + 8 + 8 + 8, out timeStamp);
                _DataStartTimeStamp[0] = timeStamp;
                response.GetParameter(QATS_OFFSET + 4 + 8 + 8 + 8 + 4, out timeStamp);
                _DataStartTimeStamp[1] = timeStamp;

            }

            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Prints the host MAC, the address last parsed by SetMulticastConfig and the local port
        /// copy.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string>()
            {  string.Format("UdpEventInfo: [{0}] {1} : {2}", _commandHostMac, _address, _port)
            });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            // The values shown are the ones decoded from the most recent accepted reply, or zero
            // if no reply was decoded.
            base.ResponseToString(ref lines);

            lines.Add(new List<string>()
            {
                string.Format("EventId: {0}", EventID),
                string.Format("DataDownloaded: {0}", DataDownloaded),
                string.Format("TotalByteCount: {0}", TotalByteCount),
                string.Format("TriggerByteCount: {0}", TriggerByteCount),
                string.Format("FaultByteCount: {0}", FaultByteCount),
                string.Format("DataStartTimeStamp: {0}, {1}", DataStartTimeStamp[0], DataStartTimeStamp[1])
            });
        }
    }

}
