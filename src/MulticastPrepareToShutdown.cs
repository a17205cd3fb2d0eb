/*
 * Sends the UdpPrepareToShutdown request over multicast UDP and decodes each module's status
 * reply. A constructor allocates the 63-byte parameter buffer. The DeviceClass, ResponseOption,
 * Address and Port setters then write their fields into that buffer. SetMulticastConfig keeps the
 * group address and reply port as one text field. WholePackage handles a received reply: it checks
 * the host MAC and the length, then copies the device, health, data and clock status into private
 * fields. The read-only properties expose those fields, and BindingList carries only a list that
 * the caller assigns.
 */
namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;
    using RALMEDEX.Utilities;
    using System.Collections.Generic;
    using System.Net;

    /// <summary>
    /// This command prepares the module for shutdown over multicast UDP and returns its status.
    /// class responsible for sending and receiving the response from that command
    /// </summary>
    public class MulticastPrepareToShutdown : MulticastCommands
    {
        // Command constants
        private const int COMMAND_PAYLOAD_SIZE = 63;

        // Response constants
        private const int RESPONSE_PAYLOAD_SIZE = 215;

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

        //response values
        private byte _armState;
        /// <summary>
        /// The fields up to _eventTriggerSample are written only by WholePackage, and only after a
        /// reply passes both the MAC check and the length check.
        /// </summary>
        private byte _armMode;
        private byte _startRecordedFlag;
        private byte _eventTriggerFlag;
        private byte _faultFlag;
        private uint _sampleRate;
        private ulong _totalSampleCount;
        private ulong _eventCurrentSample;
        private ushort _eventNumber;
        private ulong _faultSampleNumber;
        private ushort _legacyFaultFlag;
        
        private float _inputVoltage;
        private float _backupVoltage;
        private float _batterSoC;
        private ulong _actualCurrentSample;
        private ulong _estimateMaxSampleCount;
        
        private short _tiltSensorCh1;
        private short _tiltSensorCh2;
        private short _tiltSensorCh3;
        private float _sysTempC;

        private byte _syncClkEnable;
        private byte _adcExtClkSyncEnable;
        private byte _syncClkStatus;
        private byte _adcExtClkSyncStatus;
        private ulong _eventTriggerSample;
        private string _qatsSerialNumber;
        /// <summary>
        /// This command never fills this list itself. It is only stored and returned through
        /// BindingList for the caller.
        /// </summary>
        private SortableBindingList<DiscoveredSlice> _discoveredDevices;
        
        /// <summary>
        /// This is the offset of the serial-number text in the reply. It lies past the 63-byte
        /// command buffer, so it applies only to replies, and those replies must already be at
        /// least RESPONSE_PAYLOAD_SIZE long.
        /// </summary>
        protected const int QATS_OFFSET = 74;

        /// <summary>
        /// Command ID
        /// </summary>
        protected override Commands _Command
        { get { return Commands.UdpPrepareToShutdown; } }

        /// <summary>
        /// Overriding with false means receiving is not meant to end at the first reply, so more
        /// than one module can answer the multicast request.
        /// </summary>
        protected override bool StopAfterFirstMessage
        { get { return false; } }


        /// <summary>
        /// Constructs the specific multicast configuration command parameter
        /// </summary>
        private void SetMulticastConfig()
        {
            // RxMulticastAddress must hold parseable IP address text, because the config string
            // below is built from the parsed _address.
            System.Net.IPAddress.TryParse(RxMulticastAddress, out this._address);
            // After this line, _port always mirrors ResponsePort and replaces its initial
            // Ports.Response value. CommandToString prints this copy.
            this._port = ResponsePort;
            // The format is the dotted group address, a colon, and the decimal port; a
            // ResponsePort of 5000 gives text ending in ":5000".
            string multicastConfig = this._address.ToString() + ":" + _port.ToString();
            // This writes into command.Parameter, so the buffer must already be allocated. Each
            // later Address or Port assignment rewrites this same field.
            this.command.SetParameter((int)ParameterId.MulticastConfig, multicastConfig);
        }

        /// <summary>
        /// Device Class
        /// </summary>
        public MulticastCommands.DeviceClasses DeviceClass
        { set { _deviceClass = (uint)value; command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass); } }

        /// <summary>
        /// Response Option
        /// </summary>
        public MulticastCommands.ResponseOptions ResponseOption
        { set { _responseOption = (byte)value; command.SetParameter((int)ParameterId.ResponseOptions, _responseOption); } }

        /// <summary>
        /// Multicast IP Address
        /// </summary>
        public IPAddress Address
        {
            // The text form is stored first because SetMulticastConfig re-parses
            // RxMulticastAddress rather than using this value directly.
            set { RxMulticastAddress = value?.ToString(); SetMulticastConfig(); }
        }

        /// <summary>
        /// Multicast IP Port Number
        /// </summary>
        public int Port
        {
            // ResponsePort must be updated before the call, since SetMulticastConfig copies
            // ResponsePort into _port and into the config text.
            set { ResponsePort = value; SetMulticastConfig(); }
        }

        /// <summary>
        /// Multicast IP Port
        /// </summary>
        private int _port = (int)Ports.Response;
        private readonly short[] _sensorData = new short[6];

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        public MulticastPrepareToShutdown(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
            // The buffer has to exist before the setters below run, since each of them writes into
            // command.Parameter.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];           
            // _deviceClass still holds its default of 0 here, so the device-class flags are
            // written as 0. A caller who wants a particular class sets DeviceClass after
            // construction.
            this.DeviceClass =(MulticastCommands.DeviceClasses)this._deviceClass;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            // Writes the group and port text at offset 41, with the port it listens on.
            SetMulticastConfig();
        }

        /// <summary>
        /// Constructor with specified timeout setting
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastPrepareToShutdown(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            // This constructor does the same setup in the same order as the other one; only the
            // timeout passed to the base differs.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            // As in the first constructor, this writes the default 0 from _deviceClass into the
            // flags field.
            this.DeviceClass = (MulticastCommands.DeviceClasses)this._deviceClass;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }


        /// <summary>
        /// Handles response messages
        /// </summary>
        /// <returns></returns>
        protected override CommandReceiveAction WholePackage()
        {
            // Only a successful receive is parsed. Any other status passes through unchanged, and
            // the method still returns Complete.
            if (this.response.Status == CommandStatus.Success)
            {
                //Retrive Response Host MAC
                this.response.GetParameter((int)ResponseOffset.HostMacAddress, ref this._responseHostMac);

                //Check to make sure packet came from a DAS
                if ((null == this._responseHostMac) || (!this._commandHostMac.Equals(this._responseHostMac)))
                {
                    // A reply with a missing or different host MAC is rejected before any status
                    // field is touched, so values from an earlier reply stay in place.
                    this.response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Is the payload big enough
                if (this.response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    // This check runs after the MAC test, so a short reply from the wrong host
                    // reports IncorrectHostMacReceived rather than TruncatedMessage. A rejected
                    // reply also leaves the earlier values in place.
                    this.response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                // From here on, each accepted reply overwrites every stored value. If several
                // replies are handled, the properties show the last accepted one.
                this.response.GetParameter((int)ResponseOffset.ClientMacAddress1, ref this._responseClientMac);

                // The serial text is read from QATS_OFFSET (74).
                this.response.GetParameter(QATS_OFFSET, ref this._qatsSerialNumber);

                //DEVICE STATUS GROUP
                this.response.GetParameter((int)ResponseOffset.ArmState, out this._armState);
                this.response.GetParameter((int)ResponseOffset.ArmMode, out this._armMode);
                this.response.GetParameter((int)ResponseOffset.StartRecordFlag, out this._startRecordedFlag);
                this.response.GetParameter((int)ResponseOffset.EventTriggerFlag, out this._eventTriggerFlag);
                this.response.GetParameter((int)ResponseOffset.FaultFlag, out this._faultFlag);
                // Each GetParameter overload is picked by the type of its target field. Changing a
                // field's type, such as the uint sample rate or the ulong counts, changes which
                // overload reads at that offset.
                this.response.GetParameter((int)ResponseOffset.SampleRate, out this._sampleRate);
                this.response.GetParameter((int)ResponseOffset.TotalSampleCount, out this._totalSampleCount);
                this.response.GetParameter((int)ResponseOffset.EventCurrentSample, out this._eventCurrentSample);
                this.response.GetParameter((int)ResponseOffset.EventNumber, out this._eventNumber);
                this.response.GetParameter((int)ResponseOffset.FaultSampleNumber, out this._faultSampleNumber);
                this.response.GetParameter((int)ResponseOffset.LegacyFaultFlag, out this._legacyFaultFlag);
                
                //HEALTH STATUS GROUP
                this.response.GetParameter((int)ResponseOffset.InputVoltage, ref this._inputVoltage);
                this.response.GetParameter((int)ResponseOffset.BackupVoltage, ref this._backupVoltage);
                this.response.GetParameter((int)ResponseOffset.BatterSoC, ref this._batterSoC);
                
                //DATA STATUS GROUP
                this.response.GetParameter((int)ResponseOffset.ActualCurrentSample, out this._actualCurrentSample);
                this.response.GetParameter((int)ResponseOffset.EstimateMaxSampleCount, out _estimateMaxSampleCount);
                this.response.GetParameter((int)ResponseOffset.TiltSensorCh1, ref _tiltSensorCh1);
                this.response.GetParameter((int)ResponseOffset.TiltSensorCh2, ref _tiltSensorCh2);
                this.response.GetParameter((int)ResponseOffset.TiltSensorCh3, ref _tiltSensorCh3);
                this.response.GetParameter((int)ResponseOffset.SysTempC, ref this._sysTempC);

                // QATS CLOCK GROUP
                this.response.GetParameter((int)ResponseOffset.SyncClkEn, out this._syncClkEnable);
                this.response.GetParameter((int)ResponseOffset.AdcExtClkSync, out this._adcExtClkSyncEnable);
                this.response.GetParameter((int)ResponseOffset.SyncStatus, out this._syncClkStatus);
                this.response.GetParameter((int)ResponseOffset.AdcExtSyncStat, out this._adcExtClkSyncStatus);
                this.response.GetParameter((int)ResponseOffset.TriggerSampleNumber, out this._eventTriggerSample);

            }
                    
            // Complete is returned on every path, so the outcome is known only from
            // response.Status.
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// The command string
        /// </summary>
        /// <param name="lines"></param>
        public override void CommandToString(ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines)
        {
            // The base class lines come first, and one line for this command is appended after
            // them.
            base.CommandToString(ref lines);
            // The line shows the host MAC sent with the command, together with the group address
            // and port as SetMulticastConfig last parsed them.
            lines.Add(new System.Collections.Generic.List<string> { string.Format("UdpPrepareToShutdown: [{0}] {1} : {2}", this._commandHostMac, this._address, _port) });
        }


        /// <summary>
        /// Each getter returns a value from the last accepted reply. Before any reply is accepted,
        /// the numbers are 0 and SerialNumber is null.
        /// </summary>
        public byte ArmState
        {
            get { return this._armState; }
        }

        public byte ArmMode
        {
            get { return this._armMode; }
        }

        public byte StartRec
        {
            get { return this._startRecordedFlag; }
        }

        public byte EventFlag
        {
            get { return this._eventTriggerFlag; }
        }

        public byte FaultFlag
        {
            get { return this._faultFlag; }
        }

        /// <summary>
        /// SampleRate is read as an unsigned 32-bit value.
        /// </summary>
        public uint SampleRate
        {
            get { return this._sampleRate; }
        }

        /// <summary>
        /// The sample counts and sample numbers are kept as unsigned 64-bit values.
        /// </summary>
        public ulong TotalSampleCount
        {
            get { return this._totalSampleCount; }
        }

        public ulong EventCurrentSample
        {
            get { return this._eventCurrentSample; }
        }

        public ushort EventNumber
        {
            get { return this._eventNumber; }
        }

        public ulong FaultSampleNumber
        {
            get { return this._faultSampleNumber; }
        }
        
        public ushort LegacyFaultFlag
        {
            get { return this._legacyFaultFlag; }
        }

        /// <summary>
        /// The voltages and BatterSoC are floats, copied as read from the reply with no scaling
        /// here.
        /// </summary>
        public float InputVoltage
        {
            get { return this._inputVoltage; }
        }

        public float BackupVoltage
        {
            get { return this._backupVoltage; }
        }

        public float BatterSoC
        {
            get { return this._batterSoC; }
        }

        public ulong ActualCurrentSample
        {
            get { return this._actualCurrentSample; }
        }

        public ulong EstimateMaxSampleCount
        {
            get { return this._estimateMaxSampleCount; }
        }

        /// <summary>
        /// The tilt channels are signed 16-bit values, so negative readings are kept.
        /// </summary>
        public short TiltSensorCh1
        {
            get { return this._tiltSensorCh1; }
        }

        public short TiltSensorCh2
        {
            get { return this._tiltSensorCh2; }
        }

        public short TiltSensorCh3
        {
            get { return this._tiltSensorCh3; }
        }

        public float SysTempC
        {
            get { return this._sysTempC; }
        }

        /// <summary>
        /// These clock flags are single bytes, passed through as received.
        /// </summary>
        public byte SyncClkEn
        {
            get { return this._syncClkEnable; }
        }

        public byte AdcExtClkSync
        {
            get { return this._adcExtClkSyncEnable; }
        }

        public byte SyncStatus
        {
            get { return this._syncClkStatus; }
        }

        public byte AdcExtSyncStat
        {
            get { return this._adcExtClkSyncStatus; }
        }

        public ulong TriggerSampleNumber
        {
            get { return this._eventTriggerSample; }
        }

        /// <summary>
        /// This is null until a reply passes both checks.
        /// </summary>
        public string SerialNumber
        {
            get { return this._qatsSerialNumber; }
        }

        /// <summary>
        /// Whatever the caller assigns is returned unchanged; the command never adds to this list.
        /// </summary>
        public SortableBindingList<DiscoveredSlice> BindingList
        {
            get { return this._discoveredDevices; }
            set { this._discoveredDevices = value; }
        }
    }

}
