namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;
    using RALMEDEX.Utilities;
    using System.Collections.Generic;
    using System.Net;

    /// <summary>
    /// This command initializes QATS on the module over multicast UDP.
    /// class responsible for sending and receiving the response from that command
    /// </summary>
    public class MulticastUdpQATSInit : MulticastCommands
    {
        // Command constants
        private const int COMMAND_PAYLOAD_SIZE = 74;

        // Response constants
        private const int RESPONSE_PAYLOAD_SIZE = 129;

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
        private string _qatsSerialNumber;
        private byte _udpStartInit;
        private ushort _systemID;
        private SortableBindingList<DiscoveredSlice> _discoveredDevices;

        protected const int QATS_OFFSET = 74;

        /// <summary>
        /// Command ID
        /// </summary>
        protected override Commands _Command
        { get { return Commands.UdpQATSInit; } }

        protected override bool StopAfterFirstMessage
        { get { return false; } }


        /// <summary>
        /// Constructs the specific multicast configuration command parameter
        /// </summary>
        private void SetMulticastConfig()
        {
            System.Net.IPAddress.TryParse(RxMulticastAddress, out this._address);
            this._port = ResponsePort;
            string multicastConfig = this._address.ToString() + ":" + _port.ToString();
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
            set { RxMulticastAddress = value?.ToString(); SetMulticastConfig(); }
        }

        /// <summary>
        /// Multicast IP Port Number
        /// </summary>
        public int Port
        {
            set { ResponsePort = value; SetMulticastConfig(); }
        }

        /// <summary>
        /// Multicast IP Port
        /// </summary>
        private int _port = (int)Ports.Response;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        public MulticastUdpQATSInit(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
            // The 74-byte buffer must exist before the setters write. It leaves room for
            // udpStartInit at 63 and udpSystemID at 64 and 65.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];           
            // _deviceClass is still zero, so the enum value zero is written at offset 36.
            this.DeviceClass =(MulticastCommands.DeviceClasses)this._deviceClass;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            // Writes the group and port text from offset 41, ahead of the init fields at 63.
            SetMulticastConfig();
        }

        /// <summary>
        /// Constructor with specified timeout setting
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastUdpQATSInit(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            // Same setup as the single-argument constructor, with the timeout passed to the base.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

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
            if (this.response.Status == CommandStatus.Success)
            {
                //Retrive Response Host MAC
                this.response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref this._responseHostMac);

                //Check to make sure packet came from a DAS
                if ((null == this._responseHostMac) || (!this._commandHostMac.Equals(this._responseHostMac)))
                {
                    // The response must echo the sent host MAC at offset 0, or it is marked
                    // invalid.
                    this.response.Status = CommandStatus.IncorrectHostMacReceived;
                    return CommandReceiveAction.Complete;
                }

                // Is the payload big enough
                if (this.response.ParameterLength < RESPONSE_PAYLOAD_SIZE)
                {
                    // 129 bytes is the minimum accepted here. Shorter payloads are rejected before
                    // the serial number and status fields are read.
                    this.response.Status = CommandStatus.TruncatedMessage;
                    return CommandReceiveAction.Complete;
                }

                this.response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref this._responseClientMac);

                // The serial number starts at offset 74, and the init status begins at 84.
                this.response.GetParameter(QATS_OFFSET, ref this._qatsSerialNumber);

                //UDP INIT STATUS GROUP
                this.response.GetParameter(84, out this._udpStartInit);
                // The system ID is two bytes at 85 and 86, read back after the one-byte init flag
                // at 84.
                this.response.GetParameter(85, out this._systemID);
            }
            
                    
            // The value is always Complete. The outcome is known only from response.Status.
            return CommandReceiveAction.Complete;
        }


        /// <summary>
        /// The command string
        /// </summary>
        /// <param name="lines"></param>
        public override void CommandToString(ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new System.Collections.Generic.List<string> { string.Format("UdpQATSInit: [{0}] {1} : {2}", this._commandHostMac, this._address, _port) });
        }
    

        public string SerialNumber
        {
            get { return this._qatsSerialNumber; }
        }

        public SortableBindingList<DiscoveredSlice> BindingList
        {
            get { return this._discoveredDevices; }
            set { this._discoveredDevices = value; }
        }

        /// <summary>
        /// Set this before sending. It writes a single byte at offset 63, just after the multicast
        /// text area.
        /// </summary>
        public byte udpStartInit
        { set { this._udpStartInit = value; command.SetParameter(63, this._udpStartInit); } }

        /// <summary>
        /// Set this before sending. It writes two bytes at 64 and 65, inside the 74-byte command
        /// buffer.
        /// </summary>
        public ushort udpSystemID
        { set { this._systemID = value; command.SetParameter(64, this._systemID); } }
    }
}
