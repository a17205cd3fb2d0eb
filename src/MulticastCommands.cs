using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class MulticastCommands : CommandBase
    {

        public IPAddress BindToAdapterIPAddress { get; set; } = IPAddress.Any;

        protected enum Commands
        {
				Reserved = 0x00,
				AutoDiscover,	//(the command id is used for the autodiscovery limiter)
				SetIpAddress,
				GetIpAddress,
				SetSubnetAddress,
				GetSubnetAddress,
				SetGatewayAddress,
				GetGatewayAddress,
				SetDnsAddress,
				GetDnsAddress,
				SetDhcp,
				GetDhcp,
				ResetMcu,
				WakeupBootloader,
				Identify,
                GetMACTable,
                GetMACTable_Reserved,
                UdpQueryQATS,
				UdpAutoQATS,
                UdpQATSInit,
				UdpAutoTiltSensorData,
        /// <summary>
        /// Host command to Cabinet, for when you want to shut it down
        /// </summary>
				UdpPrepareToShutdown, 
				UdpArm,
				UdpErase,
                UdpQuerySwitch,
                UdpSetSwitch,
                UdpQueryMap,
                UdpQueryTemperture,
                UdpZeroHeat,
                UdpEventInfo,
                UdpEventData,
        }

        public enum ResponseOptions
        {
            AlwaysRespond = 0x00,
            RespondIfNotArmRec,		// (ie. Only Respond if not in record mode)
            RespondIfNotConnected	// (ie. Only respond if not connected to SliceApp)
        }

        /// <summary>
        /// Enum defining complete collection of Sensor Classes that
        /// can communicate within the Slice MultiCast environment.
        /// </summary>
        public enum DeviceClasses : int
        {
            Unknown = 0,            // (0)     Class Id is not recognized
            Slice6 = (1 << 0),      // (1)     Class is a Slice 6 device
            SDB = (1 << 1),         // (2)     Class is a Importer SDB
            ECM = (1 << 2),         // (4)     Class is an ECM
            S6DB = (1 << 3),        // (8)     Class is a Slice 6 Door Box (SDB)
            Slice6Air = (1 << 4),   // (16)    Class is a Slice 6 Air
            PowerPro = (1 << 5),    // (32)    Class is a PowerPro
            TSRAIR = (1 << 6),      // (64)    Class is a TSR Air
            S6DB3 = (1 << 7),       // (128)   Class is a Slice 6 3 port Door Box (SDB)
            S6ABR = (1 << 8),       // (256)   Class is a Slice 6 ABR
            SPDB = (1 << 9),        // (512)   Class is a  4x16
            SPFD = (1 << 10),       // (1024)  Class is a Slice 18 Channel head
            SliceTC = (1 << 11),    // (2048)  Class is a Slice Twin Cam
            NextOne = (1 << 12),
            /// <summary>
            /// Request that all device classes should respond
            /// </summary>
            DiscoveryAllDeviceClasses = 4095,   // (4095)
            /// <summary>
            /// Maximum ID from which all other ids are derived
            /// </summary>
            MaxDeviceClassID = int.MinValue,
        }

        public enum Ports
        {
            /// <summary>
            /// the port the host listens to for discovery commands
            /// </summary>
            Command = 8501,

            /// <summary>
            /// the port the host sends responses to the master device
            /// </summary>
            Response = 8503
        }

        protected const int IP_ADDR_SIZE = 16;
		protected const int MAC_ADDR_SIZE = 18;
		protected const int DOUBLE_MAC_ADDR_SIZE = 36;
		protected const int HOST_MAC_ADDRESS_OFFSET = 0;
		protected const int CLIENT_MAC_ADDRESS_OFFSET = 18;
		protected const int FIRST_PARAMETER_OFFSET = 36;
        /// <summary>
        /// 36 bytes hold two 18-byte MAC fields, host at offset 0 and client at offset 18.
        /// </summary>
        protected const int DEFAULT_COMMAND_PAYLOAD_SIZE = 36;
		protected const int DEFAULT_RESPONSE_PAYLOAD_SIZE = 36;

        public int ReceiveTimeoutMs = 1000;

        public int UDPAsyncResponseTimeoutMS { get; set; } = 1000;
        protected const int DefaultReceiveTimeoutMs = 1000;
		protected string _commandHostMac;
        protected string _commandClientMac;
        protected string _responseHostMac;
        protected string _responseClientMac;
		protected string _clientIP;
        private int _commandPort = int.MinValue;
        private string _txMulticastAddress;
        private int _ResponsePort = int.MinValue;
        private string _RxMulticastAddress;


        abstract protected Commands _Command { get; }


        /// <summary>
        /// Subscribe this client to listening to this multicast message
        /// Overloadable for devices that need something else than a simple multicast to
        /// actually receive the message
        /// </summary>
        /// <param name="bindToAddress"></param>
        /// <param name="client"></param>
        /// <param name="groupAddress"></param>
        protected virtual void JoinGroup(IPAddress bindToAddress, UdpClient client, IPAddress groupAddress)
        {
            // A failed join is only logged. The socket is still returned and used, and it then
            // receives only traffic that reaches it without the group.
            try
            {
                // Any joins on the interface the system picks. A specific address makes the join
                // happen on that adapter.
                if (bindToAddress == IPAddress.Any)
                {
                    client.JoinMulticastGroup(groupAddress);
                }
                else
                {
                    client.JoinMulticastGroup(groupAddress, bindToAddress);
                }
            }
            catch (Exception ex)
            {
                APILogger.Log(ex);
            }

        }

        protected MulticastCommands(ICommunication sock)
            : base(sock)
		{
            baseCommand.Type = CommandPacket.CommandType.Multicast;
            baseCommand.SetCommand((byte)_Command, _Command.ToString());
            //command parameter includes 2 mac address fields (first parameter field being zero'ed out 
            command.Parameter = new byte[DEFAULT_COMMAND_PAYLOAD_SIZE];
        }

        protected MulticastCommands(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            baseCommand.Type = CommandPacket.CommandType.Multicast;
            baseCommand.SetCommand((byte)_Command, _Command.ToString());
            //command parameter includes 2 mac address fields (first parameter field being zero'ed out 
            command.Parameter = new byte[DEFAULT_COMMAND_PAYLOAD_SIZE];
        }

        #region Public Methods
        public void BuildPacket()
        {
            baseCommand.ComputeCRCs();
        }

        /// <summary>
        /// if youwant to dump out after the first message comes in, return true here
        /// </summary>
        protected virtual bool StopAfterFirstMessage { get => true; }


		/// <summary>
		/// HostMac property is the physical address of the host device.
		/// This address is populated in field1 of the parameter field.
		/// </summary>
		public string HostMac
		{
			get
			{
				return _commandHostMac;
			}

			set
			{
				_commandHostMac = value;
				command.SetParameter(HOST_MAC_ADDRESS_OFFSET, _commandHostMac);
			}
		}

		/// <summary>
		/// ClientMac property is the physical address of the client device.
		/// This address is populated in field2 of the parameter field.
		/// </summary>
		public string ClientMac
		{
			set
			{
				_commandClientMac = value;
				command.SetParameter(CLIENT_MAC_ADDRESS_OFFSET, _commandClientMac);
			}
		}

		public string ClientIP
		{
			set
			{
				_clientIP = value;
			}
		}


        /// <summary>
        /// Keeps a successful reply only when both MAC fields echo the ones this command sent. Any
        /// other reply is downgraded to IncorrectHostMacReceived. HostMac and ClientMac must be set before a
        /// reply arrives, because a null field here throws.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
		{
            if (response.Status == CommandStatus.Success)
            {
                // The reply carries the host MAC at offset 0 and the client MAC at offset 18, the
                // same layout as the command parameter.
                response.GetParameter(HOST_MAC_ADDRESS_OFFSET, ref _responseHostMac);
                response.GetParameter(CLIENT_MAC_ADDRESS_OFFSET, ref _responseClientMac);
                //
                // Do not accept responses from any device that is not my client.
                //
                if (!_commandClientMac.Equals(_responseClientMac) ||
                    !_commandHostMac.Equals(_responseHostMac))
                {
                    response.Status = CommandStatus.IncorrectHostMacReceived;
                }
            }
			return CommandReceiveAction.Complete;
		}
		#endregion

		#region UDP Multicast Generic Code
		/// <summary>
		/// Decides the default for MulticastExecute(). Commands not listed are sent without waiting
		/// for any reply.
		/// </summary>
		bool CommandRespondsWithData()
		{
			switch (_Command)
			{
				case Commands.AutoDiscover:
				case Commands.GetIpAddress:
				case Commands.GetSubnetAddress:
				case Commands.GetGatewayAddress:
				case Commands.GetDnsAddress:
				case Commands.GetDhcp:
                case Commands.GetMACTable:
                case Commands.UdpQueryQATS:
                case Commands.UdpQATSInit:
				case Commands.UdpPrepareToShutdown:
				case Commands.UdpArm:
				case Commands.UdpErase:
				case Commands.UdpQuerySwitch:
				case Commands.UdpSetSwitch:
				case Commands.UdpQueryMap:
				case Commands.UdpZeroHeat:
				case Commands.UdpEventInfo:
				case Commands.UdpEventData:
                    return true;
			}
			return false;
		}

		/// <summary>
		/// Performs the multicast send event using a UdpClient and IPEndPoint to send the data
		/// and capture the response.
		/// </summary>
		/// <param name="waitForResponse"></param>
		public void MulticastExecute(Boolean waitForResponse)
		{
            using (var m = new ManualResetEvent(true))
            {
                //**************************************************************************************
                // Setup Listener thread which monitors for response prior to sending the request command
                //**************************************************************************************
                if (waitForResponse)
                {
                    // The event starts signalled, so WaitOne returns at once when no reply is
                    // expected. It is reset only when a listener will set it again.
                    m.Reset();
                    System.Threading.ThreadPool.QueueUserWorkItem((_) =>
                    {
                    
                        try
                        {
                            WaitForDiscoverResponses(m);
                        }
                        catch (Exception ex)
                        {
                            APILogger.Log(ex);
                        }
                    }
                    );
                    // Little delay to allow time for the thread to run & setup the UDP listener
                    // prior to sending the discovery message.
                    System.Threading.Thread.Sleep(100);
                }
                SendDiscoverRequest();

                //**************************************************************************************
                // Wait for the response unless asked not to.
                //**************************************************************************************
                m.WaitOne();
            }
		}

		public void MulticastExecute()
		{
			MulticastExecute(CommandRespondsWithData());
		}

        /// <summary>
        /// Each complete reply replaces response, so after several replies only the last one
        /// remains there.
        /// </summary>
        protected virtual void ProcessResponse(byte[] data)
        {
            response = new CommandPacket(data);
            WholePackage();
        }

		public string TxMulticastAddress
		{
            get
            {
                // Blank or whitespace falls back to the shared MulticastVariables value.
                if (!String.IsNullOrWhiteSpace(_txMulticastAddress))
                {
                    return _txMulticastAddress;
                }
                return MulticastVariables.TxMulticastAddress;
            }
            set
            {
                _txMulticastAddress = value;
            }
		}

		public int CommandPort
		{
			get
			{
                // int.MinValue marks the port as never set. Assigning it restores the shared
                // default.
                if (int.MinValue != _commandPort)
                {
                    return _commandPort;
                }
                return MulticastVariables.CommandPort;
            }
            set
            {
                _commandPort = value;
            }
		}

        private void SendDiscoverRequest()
		{
            string ipAddrString;
			// A set client IP sends the command straight to that address instead of the multicast
			// group.
			if (_clientIP != null)
			{
				ipAddrString = _clientIP;
			}
			else
			{
				ipAddrString = TxMulticastAddress;
			}
			IPAddress groupAddress = IPAddress.Parse(ipAddrString);
			IPEndPoint receiverEndPoint = new IPEndPoint(groupAddress, CommandPort);
			APILogger.Log($"Sending discovery request {groupAddress}:{CommandPort}");

            UdpClient client = null;
            if (BindToAdapterIPAddress == IPAddress.Any)
            {
                client = new UdpClient();
            }
            else
            {
                // When a specific adapter is chosen, the sending socket binds to that adapter on
                // the command port. This makes the datagram leave through that interface.
                client = new UdpClient(new IPEndPoint(BindToAdapterIPAddress, CommandPort));
            }
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 64);
            // Always clear sequence number for multicast commands.  Not needed here
            // but leaving it here as a warning to the future.
            baseCommand.SequenceNumber = 0;
			baseCommand.ComputeCRCs();
			byte[] buf = baseCommand.ToBytes();
			client.Send(buf, buf.Length, receiverEndPoint);
			client.Close();
		}

		public string RxMulticastAddress
		{
			get
			{
                if (!String.IsNullOrWhiteSpace(_RxMulticastAddress))
                {
                    return _RxMulticastAddress;
                }
                return MulticastVariables.RxMulticastAddress;
            }
            set
            {
                _RxMulticastAddress = value;
            }
		}

		public int ResponsePort
		{
            get
            {
                if (int.MinValue != _ResponsePort)
                {
                    return _ResponsePort;
                }
                return MulticastVariables.ResponsePort;
            }
            set
            {
                _ResponsePort = value;
            }
		}

        private void WaitForDiscoverResponses(System.Threading.ManualResetEvent completionEvent)
        {
            try
            {
                using (var receiver = SetupReceiver())
                {
                    List<byte> responseBuffer = new List<byte>();
                    int Timeout = this.UDPAsyncResponseTimeoutMS;
                    int interfaceDownWaitMs = 0;
            
                    while (true)
                    {
                        //got a strange NullReferenceException once when disposing this will add another test here
                        if (BindToAdapterIPAddress != IPAddress.Any && !IsNetworkInterfaceUp(BindToAdapterIPAddress))
                        {
                            if (interfaceDownWaitMs >= Timeout)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(100);
                            interfaceDownWaitMs += 100;
                            continue;
                        }
                        IAsyncResult a = receiver.BeginReceive(null, null);
                        // When no packet arrives within UDPAsyncResponseTimeoutMS, listening ends.
                        // Unless StopAfterFirstMessage ends it at the first complete reply, listening
                        // closes only once the line has been quiet for one full timeout, so a steady
                        // stream of replies keeps the listener open.
                        if (!a.AsyncWaitHandle.WaitOne(Timeout))
                        {
                            //timing is up we are done
                            break;
                        }
                        try
                        {
                            IPEndPoint ep = null;
                            var rxbytes = receiver.EndReceive(a, ref ep);
                            // An empty datagram ends listening at once, even when a partial reply is
                            // still in the buffer.
                            if (rxbytes == null || rxbytes.Length == 0)
                            {
                                //nothing this is often the behavior when we send a multicast and there is no where to send it
                                break;
                            }
                            //always add some bytes
                            responseBuffer.AddRange(rxbytes);
                            if (IsMessageComplete(rxbytes.Length, responseBuffer.Count))
                            {
                                //got everything
                                ProcessResponse(responseBuffer.ToArray());
                                // Clearing lets the next packets on the same socket start a new reply
                                // instead of being appended to one already processed.
                                responseBuffer.Clear();
                                if (StopAfterFirstMessage)
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            APILogger.Log(ex);
                            // Any failure ends listening. Bytes still buffered for an unfinished reply
                            // are dropped.
                            break;//we fell in we have no choice but to exit
                        }
                    }
                }
            }
            finally
            {
                // Set on every exit path, an exception included. Without it, MulticastExecute would
                // block forever on WaitOne.
                completionEvent.Set();
            }
        }

        private bool IsMessageComplete(int lastPacketSize, int totalBufferSize)
        {
            // sometimes udp packets arrive in pieces, with a smaller(last) packet at the end.
            // This indicates a End-Of-Message.
            if(lastPacketSize >= 1400)
            {
                return false;
            }else
            {
                // EventData must be over 97 bytes to distinguish from normal messages
                bool bReturn = true;
                // A short UdpEventData packet that leaves the buffer under 97 bytes in total does
                // not end the message. Further packets are appended until the total reaches 97
                // bytes.
                if (_Command == Commands.UdpEventData && totalBufferSize < 97)
                {
                    bReturn = false;
                }
                return bReturn;
            }
        }


     
        private UdpClient SetupReceiver()
        {
            IPAddress groupAddress = IPAddress.Parse(RxMulticastAddress);
            IPEndPoint point = new IPEndPoint(BindToAdapterIPAddress, ResponsePort);
            UdpClient receiver = new UdpClient();
            receiver.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // With Any, exclusive use is turned off so the port can still be shared with other
            // sockets listening on the same port.
            if (BindToAdapterIPAddress == IPAddress.Any)
            {
                //needed to makes this work otherwise udp receiving can't find the port in use it isn't lost, it's ready to listen on other addresses therefor Any
                receiver.ExclusiveAddressUse = false;
            }
            receiver.Client.Bind(point);
  
            //don't join the group for a broadcast
            byte firstaddressbyte = groupAddress.GetAddressBytes()[0];
            // Only addresses whose first byte is 224 to 239 are IPv4 multicast groups. Any other
            // receive address, such as a broadcast, needs no group join.
            if (firstaddressbyte >= 224 && firstaddressbyte <= 239)
            {
                JoinGroup(BindToAdapterIPAddress, receiver, groupAddress);
            }

            return receiver;
        }

        /// <summary>
        /// True only for an up, non-loopback, multicast-capable interface with IPv4 settings and at
        /// least one multicast address that owns this exact IPv4 address.
        /// </summary>
        public static bool IsNetworkInterfaceUp(IPAddress ip)
        {
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInterface.OperationalStatus == OperationalStatus.Up &&
                    netInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                    netInterface.SupportsMulticast)
                {
                    var props = netInterface.GetIPProperties();
                    if (props.MulticastAddresses.Count > 0 && props.GetIPv4Properties() != null)
                    {
                        if (props.UnicastAddresses.Any(u => u.Address.AddressFamily == AddressFamily.InterNetwork && u.Address.Equals(ip)))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public static string GetMacAddress()
        {
            // Returns the MAC of the first up, multicast-capable interface other than loopback in
            // enumeration order, colon-separated. Returns null when no interface qualifies.
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInterface.OperationalStatus == OperationalStatus.Up &&
                    netInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                    netInterface.SupportsMulticast)
                {
                    var byAddress = netInterface.GetPhysicalAddress().GetAddressBytes();
                    return BitConverter.ToString(byAddress).Replace("-", ":");
                }
            }
            return null;
        }
		#endregion
	}
}
