/*
 * Builds the UdpSetSwitch multicast command: a switch number (int) and a one-byte state follow the
 * common parameters, and the reply returns the switch number and a separate int switch state. Each
 * constructor allocates a zeroed 71-byte buffer and writes the device class, AlwaysRespond and the
 * "address:port" text through the setters; Switch and State write at offsets 63 and 67 as they are
 * set. WholePackage checks the reply's host MAC and requires at least 72 bytes, then reads the
 * switch number at 63 and the switch state at 68. State itself is never read back from the reply,
 * so it keeps the value last set.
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
    /// The setters write into the command buffer as they are called, so it holds the last value set
    /// for each parameter.
    /// </summary>
    public class MulticastUdpSetSwitch : MulticastCommands
    {
        #region Commands UDP packing

        #region Command UDP packing/unpacking
        /// <summary>
        /// Covers Switch at offsets 63 to 66 and the one-byte State at 67; the remaining bytes up
        /// to 70 keep their zero start value unless something else writes them.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 71;
        #endregion

        #region Response UDP packing/unpacking
        /// <summary>
        /// Needed to read the 4-byte switch state at offset 68: 68 + 4 = 72, so a 71-byte reply is
        /// reported as TruncatedMessage.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 72;
        /// <summary>
        /// Offset of the switch number in both the command and the reply.
        /// </summary>
        protected const int QATS_OFFSET = 63;
        #endregion

        #endregion

        /// <summary>
        /// Every instance reports UdpSetSwitch as its command to the base class.
        /// </summary>
        protected override MulticastCommands.Commands _Command
        {
            get
            {
                return MulticastCommands.Commands.UdpSetSwitch;
            }
        }
        /// <summary>
        /// Fixed at false for this command; no member of this class alters it.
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
        /// Replaced by ResponsePort when the constructors call SetMulticastConfig.
        /// </summary>
        private int _port = (int)Ports.Response; //default port
        /// <summary>
        /// Zero until DeviceClass is set, so the constructors write the zero value of
        /// DeviceClasses.
        /// </summary>
        uint _deviceClass;
        byte _responseOption;
        /// <summary>
        /// Filled only by SetMulticastConfig's TryParse and printed by CommandToString.
        /// </summary>
        System.Net.IPAddress _address;
        #endregion

        /// <summary>
        /// Re-parses RxMulticastAddress into _address, which Address sets, and
        /// writes "address:port". An unparsable address makes _address null and ToString throws.
        /// </summary>
        private void SetMulticastConfig()
        {
            System.Net.IPAddress.TryParse(RxMulticastAddress, out _address);
            // Keeps _port equal to the port in the text; ResponsePort 8000, for example, gives
            // text ending in ":8000".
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
        /// Write-only; the option is sent as one byte.
        /// </summary>
        public ResponseOptions ResponseOption
        {
            set
            {
                _responseOption = (byte)value;
                command.SetParameter((int)ParameterId.ResponseOptions, _responseOption);
            }
        }

        public System.Net.IPAddress Address
        {
            set
            {
                // A null value leaves RxMulticastAddress null, which SetMulticastConfig then
                // cannot parse.
                RxMulticastAddress = value?.ToString();
                SetMulticastConfig();
            }
        }

        public int Port
        {
            set
            {
                // Set before the rebuild because SetMulticastConfig reads ResponsePort, not the
                // value passed here.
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
        /// These status getters keep their defaults unless set elsewhere, because WholePackage here
        /// reads only the switch number and the switch state.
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
        /// Holds the last value given to Switch, until an accepted reply overwrites it.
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
                // Written as an int at offset 63, directly after the common parameters.
                command.SetParameter(QATS_OFFSET, _switch);
            }
        }
        byte _state;
        /// <summary>
        /// Unlike the int State of the query command, this one is a byte, so the byte overload of
        /// SetParameter writes it.
        /// </summary>
        public byte State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                // Offset 63 + 4 = 67, right after the 4-byte switch number.
                command.SetParameter(QATS_OFFSET + 4, _state);
            }
        }
        /// <summary>
        /// Filled only from the reply, at offset 68; it has no setter and is never sent.
        /// </summary>
        int _switchState;
        public int SwitchState
        {
            get
            {
                return _switchState;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Allocates the buffer before the setters run, since each of them writes into
        /// command.Parameter.
        /// </summary>
        public MulticastUdpSetSwitch(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            // Passing the zero field back through the enum writes DeviceClassFlags with the
            // ordinary setter.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            // Uses RxMulticastAddress and ResponsePort as the base constructor left them; an
            // unparsable address makes construction throw.
            SetMulticastConfig();
        }

        /// <summary>
        /// Same steps as the single-argument constructor, plus a timeout for the base class.
        /// </summary>
        public MulticastUdpSetSwitch(ICommunication sock, int TimeoutMillisec)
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
            // Any status other than Success leaves _switch and _switchState unchanged.
            if (response.Status == CommandStatus.Success)
            {
                // Checked before the length, so a short reply from another host reports
                // IncorrectHostMacReceived.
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
                    // A reply of 71 bytes, for example, stops here, because the switch state would
                    // end at byte 72.
                    response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                // Copies the replying device's MAC into the base-class field without checking it.
                response.GetParameter((int)ResponseOffset.ClientMacAddress1, ref _responseClientMac);

                // Get our parameter responses
                response.GetParameter(QATS_OFFSET, out _switch);
                // Offset 63 + 5 = 68 skips the 4-byte switch number and the byte at 67 that holds
                // State in the command.
                response.GetParameter(QATS_OFFSET + 5, out _switchState);
            }
            // Complete is returned on every path, so failures appear only in response.Status.
            return CommandReceiveAction.Complete;
        }

        // Describe the command as text lines
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Appends one line after the base class's lines; a null _address formats as empty
            // text, as in "UdpSetSwitch: [host MAC]  : 8000".
            lines.Add(new List<string>
                {
                    String.Format("UdpSetSwitch: [{0}] {1} : {2}", _commandHostMac, _address, _port)
                });
        }
    }
}
