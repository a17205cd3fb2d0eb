/*
 * Builds and parses the UdpEventData multicast request, which asks for a block of event data and
 * receives the bytes back. Each property setter stores its value and at once writes it into the
 * 79-byte command payload, so the payload always holds the last value set. The constructors write
 * the device class, the response option and the address:port string before the caller sets
 * anything. When a reply arrives, WholePackage checks the status and the host MAC, reads back the
 * event ID, byte count and start offset, and copies the returned bytes into Data. ResponseToString
 * reports those results.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RALMEDEX.DASLib.Communication;



namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MulticastUdpEventData : MulticastCommands
    {
        /// <summary>
        /// Command payload length. The last field written, the 8-byte start offset at QATS_OFFSET +
        /// 6, ends at byte 77, which fits inside this size.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 79;
        private const int RESPONSE_PAYLOAD_SIZE = 129;

        private int _port = (int)Ports.Response; //default port

        ushort _eventID;
        uint _requestByteCount;
        ulong _StartDataOffsetBytes;
        byte[] _data;
        uint _deviceClass;
        byte _responseOption;
        IPAddress _address;
        /// <summary>
        /// Equals 2 + 4 + 8, the sizes of the event ID, request byte count and start offset fields
        /// that follow QATS_OFFSET.
        /// </summary>
        private const int PARAMETER_BYTE_COUNT = 14;

        private Utilities.SortableBindingList<DiscoveredSlice> _discoveredDevices;


        protected override Commands _Command
        {
            get
            {
                return Commands.UdpEventData;
            }
        }


        protected override bool StopAfterFirstMessage { get { return false; } }


        /// <summary>
        /// First byte of the event fields in both the command and the reply: the event ID is at 63,
        /// the byte count at 65 and the start offset at 69.
        /// </summary>
        protected const int QATS_OFFSET = 63;


        /// <summary>
        /// Rebuilds the multicast-config parameter as "address:port" from RxMulticastAddress and
        /// ResponsePort, and copies the port into the local _port. RxMulticastAddress must parse as
        /// an IP address: a failed TryParse leaves _address null, and the ToString call then
        /// throws.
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
            // Written at QATS_OFFSET. The same offset is read back from the reply, so a reply
            // overwrites this value.
            set { _eventID = value; command.SetParameter(QATS_OFFSET, _eventID); }
        }

        public uint RequestByteCount
        {
            get { return _requestByteCount; }
            // A 4-byte field at 65, directly after the 2-byte event ID.
            set { _requestByteCount = value; command.SetParameter(QATS_OFFSET + 2, _requestByteCount); }
        }


        public ulong StartDataOffsetBytes
        {
            get { return _StartDataOffsetBytes; }
            // An 8-byte field at 69, after the 2-byte ID and the 4-byte count.
            set { _StartDataOffsetBytes = value; command.SetParameter(QATS_OFFSET + 6, _StartDataOffsetBytes); }
        }

        public byte[] Data
        {
            get { return _data; }
            set
            {
                // A null assignment is ignored and the previous array is kept.
                if (value == null)
                {
                    return;
                }

                _data = value;
            }
        }



        public MulticastUdpEventData(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            // _deviceClass still has its default of zero here, so this writes zero device-class
            // flags until the caller sets DeviceClass.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }


        public MulticastUdpEventData(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        protected override CommandReceiveAction WholePackage()
        {
            // Any exception thrown while decoding is swallowed, and the method still returns
            // Complete. Fields that were already overwritten keep their new values.
            try
            {
                if (response.Status == CommandStatus.Success) // Only if the response has a valid frame and payload length.
                {

                    response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref _responseHostMac);
                    // A reply is accepted only if it echoes the host MAC this command was sent
                    // with. Otherwise the status is changed and none of the reply's fields are
                    // read.
                    if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                    {
                        response.Status = CommandStatus.IncorrectHostMacReceived;
                        return CommandReceiveAction.Complete;
                    }

                    response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref _responseClientMac);
                    response.GetParameter(QATS_OFFSET, out _eventID);
                    response.GetParameter(QATS_OFFSET + 2, out uint dataSizeReturned);
                    response.GetParameter(QATS_OFFSET + 6, out _StartDataOffsetBytes);
                    // The returned data starts at byte 97 of the raw frame, so the frame must hold
                    // at least dataSizeReturned bytes past that point. For a 197-byte frame the
                    // limit is 100 bytes. The long casts keep a large uint count, and the
                    // subtraction, from wrapping. A null frame counts as truncated.
                    if (response.OriginalBytes == null || (long)dataSizeReturned > (long)response.OriginalBytes.Length - 97)
                    {
                        response.Status = CommandStatus.TruncatedMessage;
                        return CommandReceiveAction.Complete;
                    }
                    // Each accepted reply replaces _data with a new array of exactly the returned
                    // size. A count of zero gives an empty array.
                    _data = new byte[dataSizeReturned];
                    for (int i = 0; i < (long)dataSizeReturned; i++)
                    {
                        _data[i] = response.OriginalBytes[97 + i];
                    }
                }
            }
            catch
            {
                //no more SerialData to download
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            // When _data is null the payload is reported as 0 bytes.
            lines.Add(new List<string>()
            {
                string.Format("Event ID: {0}", EventID),
                string.Format("Payload(bytes): {0}", _data == null ? 0 : _data.Length),
                string.Format("StartDataOffsetBytes: {0}", StartDataOffsetBytes),
            });
        }
    }

}
