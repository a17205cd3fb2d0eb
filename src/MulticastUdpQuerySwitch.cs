/*
 * Builds the UdpQuerySwitch multicast command, which carries a switch number and a state as two
 * ints after the common parameters, and reads back the two ints the reply holds at the same
 * offsets. The constructors allocate a zeroed 71-byte buffer and fill in the device class,
 * AlwaysRespond and the "address:port" text through the setters; Switch and State write their
 * values at offsets 63 and 67 as they are set. WholePackage checks the reply's host MAC and
 * length, and only then overwrites _switch and _state, so after a reply the getters show the
 * device's values while the command buffer still holds what was sent.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// The setters write into the command buffer at once, so the buffer holds the last value set
    /// for each parameter.
    /// </summary>
    public class MulticastUdpQuerySwitch : MulticastCommands
    {
        #region Commands UDP packing

        #region Command UDP packing/unpacking
        /// <summary>
        /// 71 bytes is exactly 63 plus two 4-byte ints: Switch at 63 to 66 and State at 67 to 70.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 71;
        #endregion

        #region Response UDP packing/unpacking
        /// <summary>
        /// A reply shorter than 71 bytes is reported as TruncatedMessage; 71 bytes is enough to
        /// read both ints at 63 and 67.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 71;
        /// <summary>
        /// Offset of the switch number in both the command and the response; State follows 4 bytes
        /// later.
        /// </summary>
        protected const int QATS_OFFSET = 63;
        #endregion

        #endregion

        /// <summary>
        /// Every instance reports UdpQuerySwitch as its command to the base class.
        /// </summary>
        protected override MulticastCommands.Commands _Command
        {
            get
            {
                return MulticastCommands.Commands.UdpQuerySwitch;
            }
        }
        /// <summary>
        /// Constant false for this command; nothing in this class changes it.
        /// </summary>
        protected override bool StopAfterFirstMessage
        {
            get
            {
                return false;
            }
        }
        #region Command parameters

        #region UDP packing/unpacking
        /// <summary>
        /// The constructors' SetMulticastConfig call replaces this with ResponsePort, so the
        /// initializer holds only until then.
        /// </summary>
        private int _port = (int)Ports.Response; //default port
        /// <summary>
        /// Left at 0 by the constructors, whose DeviceClass assignment therefore writes the zero
        /// value of DeviceClasses.
        /// </summary>
        uint _deviceClass;
        byte _responseOption;
        /// <summary>
        /// Set only by TryParse in SetMulticastConfig; null after a failed parse, and printed by
        /// CommandToString.
        /// </summary>
        System.Net.IPAddress _address;
        #endregion

        /// <summary>
        /// Re-parses RxMulticastAddress into _address, copies ResponsePort into _port and writes
        /// "address:port" into the MulticastConfig slot; if the parse fails, _address is null and
        /// ToString throws.
        /// </summary>
        private void SetMulticastConfig()
        {
            System.Net.IPAddress.TryParse(RxMulticastAddress, out _address);
            // Keeps _port equal to the port in the text, for example 7000 producing a text ending
            // in ":7000".
            _port = ResponsePort;
            String multicastConfig = _address.ToString() + ":" + _port.ToString();
            command.SetParameter((int)ParameterId.MulticastConfig, multicastConfig);
        }

        /// <summary>
        /// Write-only; the (int) cast selects the int overload of SetParameter.
        /// </summary>
        public DeviceClasses DeviceClass
        {
            set
            {
                _deviceClass = (uint)value;
                command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass);
            }
        }

        /// <summary>
        /// Write-only; stored and sent as a single byte.
        /// </summary>
        public ResponseOptions ResponseOption
        {
            set
            {
                _responseOption = (byte)value;
                command.SetParameter((int)ParameterId.ResponseOptions, _responseOption);
            }
        }

        /// <summary>
        /// Stores the address as text in RxMulticastAddress, and the rebuild parses it back; a null
        /// value leaves nothing to parse.
        /// </summary>
        public System.Net.IPAddress Address
        {
            set
            {
                RxMulticastAddress = value?.ToString();
                SetMulticastConfig();
            }
        }

        public int Port
        {
            set
            {
                // ResponsePort must be updated first, because SetMulticastConfig reads it instead
                // of the value passed here.
                ResponsePort = value;
                SetMulticastConfig();
            }
        }

        #endregion

        #region Response parameters

        #region UDP packing/unpacking
        //Response Parameters
        byte _armState;
        /// <summary>
        /// These status getters return their type's default unless set elsewhere, because
        /// WholePackage here reads only the switch and the state.
        /// </summary>
        public byte ArmState
        {
            get
            {
                return _armState;
            }
        }
        byte _armMode;
        public byte ArmMode
        {
            get
            {
                return _armMode;
            }
        }
        byte _startRecordedFlag;
        public byte StartRec
        {
            get
            {
                return _startRecordedFlag;
            }
        }
        byte _eventTriggerFlag;
        public byte EventFlag
        {
            get
            {
                return _eventTriggerFlag;
            }
        }
        byte _faultFlag;
        public byte FaultFlag
        {
            get
            {
                return _faultFlag;
            }
        }
        uint _sampleRate;
        public uint SampleRate
        {
            get
            {
                return _sampleRate;
            }
        }
        ulong _totalSampleCount;
        public ulong TotalSampleCount
        {
            get
            {
                return _totalSampleCount;
            }
        }
        ulong _eventCurrentSample;
        public ulong EventCurrentSample
        {
            get
            {
                return _eventCurrentSample;
            }
        }
        ushort _eventNumber;
        public ushort EventNumber
        {
            get
            {
                return _eventNumber;
            }
        }
        ulong _faultSampleNumber;
        public ulong FaultSampleNumber
        {
            get
            {
                return _faultSampleNumber;
            }
        }
        ushort _legacyFaultFlag;
        public ushort LegacyFaultFlag
        {
            get
            {
                return _legacyFaultFlag;
            }
        }
        float _inputVoltage;
        public float InputVoltage
        {
            get
            {
                return _inputVoltage;
            }
        }
        float _backupVoltage;
        public float BackupVoltage
        {
            get
            {
                return _backupVoltage;
            }
        }
        float _batterSoC;
        public float BatterSoC
        {
            get
            {
                return _batterSoC;
            }
        }
        ulong _actualCurrentSample;
        public ulong ActualCurrentSample
        {
            get
            {
                return _actualCurrentSample;
            }
        }
        ulong _estimateMaxSampleCount;
        public ulong EstimateMaxSampleCount
        {
            get
            {
                return _estimateMaxSampleCount;
            }
        }
        readonly short[] _sensorData = new short[6];
        short _tiltSensorCh1;
        public short TiltSensorCh1
        {
            get
            {
                return _tiltSensorCh1;
            }
        }
        short _tiltSensorCh2;
        public short TiltSensorCh2
        {
            get
            {
                return _tiltSensorCh2;
            }
        }
        short _tiltSensorCh3;
        public short TiltSensorCh3
        {
            get
            {
                return _tiltSensorCh3;
            }
        }
        float _sysTempC;
        public float SysTempC
        {
            get
            {
                return _sysTempC;
            }
        }
        byte _syncClkEnable;
        public byte SyncClkEn
        {
            get
            {
                return _syncClkEnable;
            }
        }
        byte _adcExtClkSyncEnable;
        public byte AdcExtClkSync
        {
            get
            {
                return _adcExtClkSyncEnable;
            }
        }
        byte _syncClkStatus;
        public byte SyncStatus
        {
            get
            {
                return _syncClkStatus;
            }
        }
        byte _adcExtClkSyncStatus;
        public byte AdcExtSyncStat
        {
            get
            {
                return _adcExtClkSyncStatus;
            }
        }
        ulong _eventTriggerSample;
        public ulong TriggerSampleNumber
        {
            get
            {
                return _eventTriggerSample;
            }
        }

        string _qatsSerialNumber;
        public string SerialNumber
        {
            get
            {
                return _qatsSerialNumber;
            }
        }
        /// <summary>
        /// Holds the last value given to Switch, until an accepted reply overwrites it with the
        /// device's value.
        /// </summary>
        int _switch;

        private SortableBindingList<DiscoveredSlice> _discoveredDevices;
        public SortableBindingList<DiscoveredSlice> BindingList
        {
            get
            {
                return _discoveredDevices;
            }
            set
            {
                _discoveredDevices = value;
            }
        }
        public int Switch
        {
            get
            {
                return _switch;
            }
            set
            {
                _switch = value;
                // Written as an int at offset 63, the first byte after the common parameters.
                command.SetParameter(QATS_OFFSET, _switch);
            }
        }
        int _state;
        public int State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                // Offset 63 + 4 = 67, just past the 4-byte switch number; the int ends at byte 70,
                // the last byte of the 71-byte buffer.
                command.SetParameter(QATS_OFFSET+4, _state);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The buffer is allocated before the setters run, since each of them writes into
        /// command.Parameter.
        /// </summary>
        public MulticastUdpQuerySwitch(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            // Casting the zero field back to the enum writes the DeviceClassFlags slot through the
            // normal setter.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            // Uses RxMulticastAddress and ResponsePort as the base constructor left them; an
            // unparsable address makes construction throw.
            SetMulticastConfig();
        }

        /// <summary>
        /// Same setup as the single-argument constructor, with a timeout passed to the base class.
        /// </summary>
        public MulticastUdpQuerySwitch(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        // Handle the response after we receive data from the recorder
        protected override CommandReceiveAction WholePackage()
        {
            // A status other than Success leaves _switch and _state as they were.
            if (response.Status == CommandStatus.Success)
            {
                // The host MAC is checked before the length, so a short reply from another host is
                // reported as IncorrectHostMacReceived.
                response.GetParameter((int)ResponseOffset.HostMacAddress, ref _responseHostMac);

                // Make sure this is a response for our command
                if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                {
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Make sure this is not a truncated message
                if (response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    // A reply of 67 bytes, for example, would hold only the switch number; it
                    // stops here, and neither value is read.
                    response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                // Records the replying device's MAC in the base-class field without checking it.
                response.GetParameter((int)ResponseOffset.ClientMacAddress1, ref _responseClientMac);

                // Get our parameter responses
                response.GetParameter(QATS_OFFSET, out _switch);
                // Overwrites the value State last sent with the one read from offset 67 of the
                // reply.
                response.GetParameter(QATS_OFFSET+4, out _state);
            }
            // Every path returns Complete; failures show only in response.Status.
            return CommandReceiveAction.Complete;
        }

        // Describe the command as text lines
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Appends one line after the base class's lines; a null _address prints as empty text.
            lines.Add(new List<string>
                {
                    String.Format("UdpQuerySwitch: [{0}] {1} : {2}", _commandHostMac, _address, _port)
                });
        }
    }
}
