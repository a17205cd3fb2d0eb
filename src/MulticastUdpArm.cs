/*
 * Builds the UdpArm multicast command and reads its reply. The constructors allocate a zeroed
 * 63-byte parameter buffer and fill it with the device class, the response option and the
 * "address:port" text, using the same setters a caller can use later. Address and Port first
 * change the base class's receive address or response port, then rebuild the address text through
 * SetMulticastConfig. When a reply arrives, WholePackage checks its host MAC and then its length;
 * only if both pass does it copy the device's status values and serial number into fields behind
 * read-only properties. CommandToString adds a one-line summary after the base class's lines.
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
    /// Every setter in this class writes into the shared command buffer as soon as it is called, so
    /// the buffer holds the last value set for each parameter.
    /// </summary>
    public class MulticastUdpArm: MulticastCommands
    {
        #region Commands UDP packing

        #region Command UDP packing/unpacking
        /// <summary>
        /// Length of the parameter buffer the constructors allocate; every SetParameter call in
        /// this class writes into this 63-byte array.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 63;
        #endregion

        #region Response UDP packing/unpacking
        /// <summary>
        /// Smallest response ParameterLength that WholePackage accepts: a reply of 214 bytes or
        /// fewer is reported as TruncatedMessage, and one of 215 or more is parsed.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 215;
        /// <summary>
        /// Fixed byte offset of the serial number string in the response; it is read directly
        /// rather than through a ResponseOffset value.
        /// </summary>
        protected const int QATS_OFFSET = 74;
        #endregion

        #endregion

        /// <summary>
        /// Overrides the base command identifier; every instance of this class reports UdpArm.
        /// </summary>
        protected override MulticastCommands.Commands _Command
        {
            get
            {
                return MulticastCommands.Commands.UdpArm;
            }
        }
        /// <summary>
        /// Fixed at false for this command, and no member of this class changes it.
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
        /// The port the command listens on (ResponsePort, which Port sets). Every change rewrites
        /// the "address:port" string in the command.
        /// </summary>
        private int _port = (int)Ports.Response; //Hard codes default value for Multicast port
        /// <summary>
        /// Starts at 0, so the constructors' DeviceClass assignment writes the zero value of
        /// DeviceClasses until a caller sets another class.
        /// </summary>
        uint _deviceClass;
        /// <summary>
        /// Holds the last ResponseOption as a single byte; the constructors start it at
        /// AlwaysRespond.
        /// </summary>
        byte _responseOption;
        /// <summary>
        /// Assigned only by the TryParse in SetMulticastConfig, and printed by CommandToString; it
        /// is null after a failed parse.
        /// </summary>
        System.Net.IPAddress _address;
        #endregion

        /// <summary>
        /// Rebuilds the "address:port" text from RxMulticastAddress and ResponsePort.
        /// If TryParse fails, _address is left null and ToString throws.
        /// </summary>
        private void SetMulticastConfig()
        {
            System.Net.IPAddress.TryParse(RxMulticastAddress, out _address);
            // This overwrites the field initializer, so from construction on _port mirrors
            // ResponsePort as it stood at the last rebuild.
            _port = ResponsePort;
            // For example, with ResponsePort 5000 the text ends in ":5000"; the port is written in
            // plain decimal with no padding.
            String multicastConfig = _address.ToString() + ":" + _port.ToString();
            command.SetParameter((int)ParameterId.MulticastConfig, multicastConfig);
        }

        /// <summary>
        /// Write-only: the value goes straight into the command buffer, and no getter reads it
        /// back.
        /// </summary>
        public DeviceClasses DeviceClass
        {
            set
            {
                _deviceClass = (uint)value;
                // The (int) cast selects the int overload of SetParameter for the DeviceClassFlags
                // slot.
                command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass);
            }
        }

        public ResponseOptions ResponseOption
        {
            set
            {
                _responseOption = (byte)value;
                // The byte field selects the byte overload, so the option takes one byte in the
                // ResponseOptions slot.
                command.SetParameter((int)ParameterId.ResponseOptions, _responseOption);
            }
        }

        /// <summary>
        /// Makes the address the receive address, so the command names the group this command
        /// listens on, and rewrites the text through SetMulticastConfig.
        /// </summary>
        public System.Net.IPAddress Address
        {
            set
            {
                // A null value gives a null RxMulticastAddress, which the rebuild on the next line
                // cannot parse.
                RxMulticastAddress = value?.ToString();
                SetMulticastConfig();
            }
        }

        /// <summary>
        /// Write-only: it sets the base class's ResponsePort and refreshes the address text in the
        /// command.
        /// </summary>
        public int Port
        {
            set
            {
                // ResponsePort must be assigned before SetMulticastConfig runs, because the
                // rebuild reads that property, not the value passed here.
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
        /// Each getter from here on returns the value copied in by the last WholePackage that
        /// passed the MAC and length checks; before any such reply it returns the type's default.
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
        /// Read as a string from QATS_OFFSET, unlike the numeric values, which come from
        /// ResponseOffset slots.
        /// </summary>
        string _qatsSerialNumber;
        public string SerialNumber
        {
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
        /// The buffer is allocated first because each setter that follows writes into
        /// command.Parameter.
        /// </summary>
        public MulticastUdpArm(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            // Casts the zero-valued _deviceClass back to the enum, so the DeviceClassFlags slot is
            // written through the normal setter.
            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            // Uses RxMulticastAddress and ResponsePort as they stand after the base constructor;
            // if that address does not parse, the constructor throws.
            SetMulticastConfig();
        }

        /// <summary>
        /// Does the same setup as the single-argument constructor; the only difference is the
        /// timeout handed to the base class.
        /// </summary>
        public MulticastUdpArm(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];       // "new" initializes to zero

            DeviceClass = (DeviceClasses)_deviceClass;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        // Handle the response after we receive data from the recorder
        protected override CommandReceiveAction WholePackage()
        {
            // Any status other than Success leaves every field at its previous value
            // and stops parsing.
            if (response.Status == CommandStatus.Success)
            {
                // The host MAC is checked before the length, so a short reply from another host
                // reports IncorrectHostMacReceived rather than TruncatedMessage.
                response.GetParameter((int)ResponseOffset.HostMacAddress, ref _responseHostMac);

                // Make sure this is a response for our command
                if ((_responseHostMac == null) || !_commandHostMac.Equals(_responseHostMac))
                {
                    // Returning here skips every field read, so all properties keep the values
                    // from the last accepted reply.
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Make sure this is not a truncated message
                if (response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    // A reply with a ParameterLength of 200, for example, stops here before any
                    // value is read.
                    response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                // Stores the replying device's MAC in the base-class field; this method makes no
                // check on it.
                response.GetParameter((int)ResponseOffset.ClientMacAddress1, ref _responseClientMac);

                // Get our parameter responses
                response.GetParameter(QATS_OFFSET, ref _qatsSerialNumber);

                // Integer and byte values use the out overloads of GetParameter; floats, shorts
                // and the strings above use the ref overloads.
                response.GetParameter((int)ResponseOffset.ArmState, out _armState);
                response.GetParameter((int)ResponseOffset.ArmMode, out _armMode);
                response.GetParameter((int)ResponseOffset.StartRecordFlag, out _startRecordedFlag);
                response.GetParameter((int)ResponseOffset.EventTriggerFlag, out _eventTriggerFlag);
                response.GetParameter((int)ResponseOffset.FaultFlag, out _faultFlag);
                response.GetParameter((int)ResponseOffset.SampleRate, out _sampleRate);
                response.GetParameter((int)ResponseOffset.TotalSampleCount, out _totalSampleCount);
                response.GetParameter((int)ResponseOffset.EventCurrentSample, out _eventCurrentSample);
                response.GetParameter((int)ResponseOffset.EventNumber, out _eventNumber);
                response.GetParameter((int)ResponseOffset.FaultSampleNumber, out _faultSampleNumber);
                response.GetParameter((int)ResponseOffset.LegacyFaultFlag, out _legacyFaultFlag);
                response.GetParameter((int)ResponseOffset.InputVoltage, ref _inputVoltage);
                response.GetParameter((int)ResponseOffset.BackupVoltage, ref _backupVoltage);
                response.GetParameter((int)ResponseOffset.BatterSoC, ref _batterSoC);
                response.GetParameter((int)ResponseOffset.ActualCurrentSample, out _actualCurrentSample);
                response.GetParameter((int)ResponseOffset.EstimateMaxSampleCount, out _estimateMaxSampleCount);
                response.GetParameter((int)ResponseOffset.TiltSensorCh1, ref _tiltSensorCh1);
                response.GetParameter((int)ResponseOffset.TiltSensorCh2, ref _tiltSensorCh2);
                response.GetParameter((int)ResponseOffset.TiltSensorCh3, ref _tiltSensorCh3);
                response.GetParameter((int)ResponseOffset.SysTempC, ref _sysTempC);
                response.GetParameter((int)ResponseOffset.SyncClkEn, out _syncClkEnable);
                response.GetParameter((int)ResponseOffset.AdcExtClkSync, out _adcExtClkSyncEnable);
                response.GetParameter((int)ResponseOffset.SyncStatus, out _syncClkStatus);
                response.GetParameter((int)ResponseOffset.AdcExtSyncStat, out _adcExtClkSyncStatus);
                response.GetParameter((int)ResponseOffset.TriggerSampleNumber, out _eventTriggerSample);

            }
            // Every path returns Complete, so a failed check shows only in response.Status.
            return CommandReceiveAction.Complete;
        }

        // Describe the command as text lines
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base class's lines come first, and this method appends exactly one more.
            base.CommandToString(ref lines);
            // A null _address formats as empty text, giving for example "UdpArm: [host MAC]  :
            // 5000".
            lines.Add(new List<string>
                {
                    String.Format("UdpArm: [{0}] {1} : {2}", _commandHostMac, _address, _port)
                });
        }
    }
}
