using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{

    /// <summary>
    /// This class will wake up the module from Sleep Mode without powering down the Module.
    /// The device is assumed to be in Sleep State (Locally) and has it's Ethernet modified to send out UDP messages with MAC address of HOST.
    /// class responsible for sending and receiving the response from that command
    /// </summary>
    public class MulticastWakeupBootloader : MulticastCommands
    {
        // Command constants
        private const int COMMAND_PAYLOAD_SIZE = 63;

        // Response constants
        private const int RESPONSE_PAYLOAD_SIZE = 278;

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
        private System.Net.IPAddress _address;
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
        public System.Net.IPAddress Address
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
        /// Constructs the specific multicast configuration command parameter
        /// </summary>
        private void SetMulticastConfig()
        {
            // Every call parses RxMulticastAddress into _address again, so the text at 41 is
            // always that group, a colon and the current port.
            System.Net.IPAddress.TryParse(RxMulticastAddress, out this._address);
            string multicastConfig = this._address.ToString() + ":" + _port.ToString();
            this.command.SetParameter((int)ParameterId.MulticastConfig, multicastConfig);
        }

        /// <summary>
        /// Command ID
        /// </summary>
        protected override MulticastCommands.Commands _Command
        {
            get { return Commands.WakeupBootloader; }
        }

        /// <summary>
        /// Multicast IP Port
        /// </summary>
        private int _port = (int)Ports.Response;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock"></param>
        public MulticastWakeupBootloader(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
            // Allocate the parameter buffer before any setter runs, because every setter writes
            // into it at a fixed offset. The 63 bytes hold the device class at 36, the response
            // option at 40 and the multicast text from 41.
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];

            // The device class is written as an int, so it takes offsets 36 to 39 and ends just
            // before the response option byte at 40.
            this.DeviceClass = MulticastCommands.DeviceClasses.Slice6Air;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            // Writes the default group and port 8503 as text at offset 41, so the packet is
            // complete even if Address or Port is never set.
            SetMulticastConfig();
        }

        /// <summary>
        /// Constructor with specified timeout setting
        /// </summary>
        /// <param name="sock"></param>
        /// <param name="TimeoutMillisec"></param>
        public MulticastWakeupBootloader(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            this.DeviceClass = MulticastCommands.DeviceClasses.Slice6Air;
            this.ResponseOption = MulticastCommands.ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        /// <summary>
        /// The command string
        /// </summary>
        /// <param name="lines"></param>
        public override void CommandToString(ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines)
        {
            base.CommandToString(ref lines);
            // The MAC line is added after the base lines, so the base command description always
            // comes first in the output.
            lines.Add(new System.Collections.Generic.List<string> { string.Format("MAC: {0}", _commandClientMac) });
        }
    }
}
