/*
 * Builds the UdpErase multicast command and parses the status reply to it. Each constructor
 * allocates a zeroed 63-byte parameter buffer, then writes the device class, AlwaysRespond and the
 * "address:port" text into it through the same setters that callers use. Address and Port each
 * update a base-class property first and then call SetMulticastConfig, which re-parses the address
 * and rewrites the text. WholePackage accepts a reply only if its status is Success, its host MAC
 * matches the command's and it holds at least 215 bytes; it then copies the device's status values
 * and serial number into fields behind read-only properties.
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
    /// The setters write into the shared command buffer immediately, so the buffer holds the last
    /// value set for each parameter.
    /// </summary>
    public class MulticastUdpErase : MulticastCommands
    {
        #region Commands UDP packing

        #region Command UDP packing/unpacking
        /// <summary>
        /// Size of the zeroed parameter buffer created in both constructors; every SetParameter
        /// call here writes into these 63 bytes.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 63;
        #endregion

        #region Response UDP packing/unpacking
        /// <summary>
        /// Minimum ParameterLength for a reply to be parsed: 214 bytes or fewer gives
        /// TruncatedMessage, while 215 or more goes on to the field reads.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 215;
        /// <summary>
        /// Byte offset in the response where the serial number string is read, outside the
        /// ResponseOffset values used for the other fields.
        /// </summary>
        protected const int QATS_OFFSET = 74;
        #endregion

        #endregion

        /// <summary>
        /// Identifies this command to the base class as UdpErase, for every instance.
        /// </summary>
        protected override MulticastCommands.Commands _Command
        {
            get
            {
                return MulticastCommands.Commands.UdpErase;
            }
        }
        /// <summary>
        /// Constant false here; no member of this class can change it.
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
        /// Replaced by ResponsePort when the constructors call SetMulticastConfig, so this
        /// initializer holds only until that first rebuild.
        /// </summary>
        private int _port = (int)Ports.Response; //default port
        /// <summary>
        /// Zero until DeviceClass is set, which is why the constructors' cast of this field writes
        /// the zero value of DeviceClasses.
        /// </summary>
        uint _deviceClass;
        /// <summary>
        /// Last response option as one byte; AlwaysRespond after construction.
        /// </summary>
        byte _responseOption;
        /// <summary>
        /// Written only by TryParse in SetMulticastConfig; it becomes null whenever that parse
        /// fails, and CommandToString prints it.
        /// </summary>
        System.Net.IPAddress _address;
        #endregion

        /// <summary>
        /// Rebuilds the "address:port" text from ResponsePort and RxMulticastAddress, which is
        /// parsed into _address. If the parse fails, _address is null and ToString throws.
        /// </summary>
        private void SetMulticastConfig()
        {
            System.Net.IPAddress.TryParse(RxMulticastAddress, out _address);
            // Takes over ResponsePort so the port printed by CommandToString matches the one in
            // the command text.
            _port = ResponsePort;
            // With ResponsePort 6000, for instance, the text ends in ":6000"; the port is
            // formatted in decimal with no padding.
            String multicastConfig = _address.ToString() + ":" + _port.ToString();
            command.SetParameter((int)ParameterId.MulticastConfig, multicastConfig);
        }

        /// <summary>
        /// Write-only: the value is written into the command at once and cannot be read back.
        /// </summary>
        public DeviceClasses DeviceClass
        {
            set
            {
                _deviceClass = (uint)value;
                // The (int) cast selects the int overload of SetParameter for DeviceClassFlags.
                command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass);
            }
        }

        public ResponseOptions ResponseOption
        {
            set 
            { 
                _responseOption = (byte)value;
                // Passing the byte field makes the option take one byte in the ResponseOptions
                // slot.
                command.SetParameter((int)ParameterId.ResponseOptions, _responseOption);
            }
        }

        /// <summary>
        /// The assigned address becomes the receive address, which SetMulticastConfig parses into
        /// _address.
        /// </summary>
        public System.Net.IPAddress Address
        {
            set
            {
                // A null value becomes a null receive address, which the next call cannot parse.
                RxMulticastAddress = value?.ToString();
                SetMulticastConfig();
            }
        }

        /// <summary>
        /// Write-only: it updates ResponsePort and rewrites the address text.
        /// </summary>
        public int Port
        {
            set 
            { 
                // Assigned before the rebuild because SetMulticastConfig reads ResponsePort rather
                // than the value given here.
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
        /// Each of these getters returns what the last accepted reply held, or the type's default
        /// if none has been accepted yet.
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

        /// <summary>
        /// Filled from QATS_OFFSET as a string rather than from a ResponseOffset slot.
        /// </summary>
        string _qatsSerialNumber;
        public string SerialNumber {
            get
            {
                return _qatsSerialNumber;
            }
        }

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

        #endregion
        #endregion

        /// <summary>
        /// Allocates the buffer before the setters run, because each of them writes into
        /// command.Parameter.
        /// </summary>
        public MulticastUdpErase(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            // Round-trips the zero-valued field through the enum so the DeviceClassFlags slot is
            // set by the ordinary setter.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            // Builds the address text from RxMulticastAddress and ResponsePort as the base
            // constructor left them; an unparsable address makes construction throw.
            SetMulticastConfig();
        }

        /// <summary>
        /// Same steps as the single-argument constructor; only the timeout passed to the base class
        /// differs.
        /// </summary>
        public MulticastUdpErase(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        // Handle the response after we receive data from the recorder
        protected override CommandReceiveAction WholePackage()
        {
            // Any status other than Success skips all parsing, and every property keeps its
            // previous value.
            if (response.Status == CommandStatus.Success)
            {
                // Checked before the length, so a short reply from a different host is reported as
                // IncorrectHostMacReceived.
                response.GetParameter((int)ResponseOffset.HostMacAddress, ref _responseHostMac);

                // Make sure this is a response for our command
                if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                {
                    // Returning here leaves all response fields as they were after the last
                    // accepted reply.
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Make sure this is not a truncated message
                if (response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    // A reply of 100 bytes, for example, ends here before any value is read.
                    response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                // Records the replying device's MAC in the base-class field; no comparison is made
                // on it here.
                response.GetParameter((int)ResponseOffset.ClientMacAddress1, ref _responseClientMac);

                // Get our parameter responses
                response.GetParameter(QATS_OFFSET, ref _qatsSerialNumber);

                // Integer and byte fields use the out overloads; floats, shorts and the serial
                // string use the ref overloads.
                response.GetParameter((int)(ResponseOffset.ArmState), out _armState);
                response.GetParameter((int)(ResponseOffset.ArmMode), out _armMode);
                response.GetParameter((int)(ResponseOffset.StartRecordFlag), out _startRecordedFlag);
                response.GetParameter((int)(ResponseOffset.EventTriggerFlag), out _eventTriggerFlag);
                response.GetParameter((int)(ResponseOffset.FaultFlag), out _faultFlag);
                response.GetParameter((int)(ResponseOffset.SampleRate), out _sampleRate);
                response.GetParameter((int)(ResponseOffset.TotalSampleCount), out _totalSampleCount);
                response.GetParameter((int)(ResponseOffset.EventCurrentSample), out _eventCurrentSample);
                response.GetParameter((int)(ResponseOffset.EventNumber), out _eventNumber);
                response.GetParameter((int)(ResponseOffset.FaultSampleNumber), out _faultSampleNumber);
                response.GetParameter((int)(ResponseOffset.LegacyFaultFlag), out _legacyFaultFlag);
                response.GetParameter((int)(ResponseOffset.InputVoltage), ref _inputVoltage);
                response.GetParameter((int)(ResponseOffset.BackupVoltage), ref _backupVoltage);
                response.GetParameter((int)(ResponseOffset.BatterSoC), ref _batterSoC);
                response.GetParameter((int)(ResponseOffset.ActualCurrentSample), out _actualCurrentSample);
                response.GetParameter((int)(ResponseOffset.EstimateMaxSampleCount), out _estimateMaxSampleCount);
                response.GetParameter((int)(ResponseOffset.TiltSensorCh1), ref _tiltSensorCh1);
                response.GetParameter((int)(ResponseOffset.TiltSensorCh2), ref _tiltSensorCh2);
                response.GetParameter((int)(ResponseOffset.TiltSensorCh3), ref _tiltSensorCh3);
                response.GetParameter((int)(ResponseOffset.SysTempC), ref _sysTempC);
                response.GetParameter((int)(ResponseOffset.SyncClkEn), out _syncClkEnable);
                response.GetParameter((int)(ResponseOffset.AdcExtClkSync), out _adcExtClkSyncEnable);
                response.GetParameter((int)(ResponseOffset.SyncStatus), out _syncClkStatus);
                response.GetParameter((int)(ResponseOffset.AdcExtSyncStat), out _adcExtClkSyncStatus);
                response.GetParameter((int)(ResponseOffset.TriggerSampleNumber), out _eventTriggerSample);
            }
            // Complete is returned on every path; failures are reported only through
            // response.Status.
            return CommandReceiveAction.Complete;
        }

        // Describe the command as text lines
        public override void CommandToString(ref List<List<string>> lines)
        {
            // Appends one line after whatever the base class adds.
            base.CommandToString(ref lines);
            // A null _address prints as empty text, for example "UdpErase: [host MAC]  : 6000".
            lines.Add(new List<string>
                {
                    String.Format("UdpErase: [{0}] {1} : {2}", _commandHostMac, _address, _port)
                });
        }
    }
}
