using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Discovers devices on the network with a multicast request and
    /// collects the responses into a binding list.
    /// </summary>
    public class MulticastAutoDiscover : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 63;
        /// <summary>
        /// The minimum size of the Response payload.
        /// </summary>
        private const int RESPONSE_PAYLOAD_SIZE = 278;

        private uint _deviceClass;
        private byte _responseOption;
        private IPAddress _address = null;
        private SortableBindingList<DiscoveredSlice> _discoveredDevices;
        private int _port = (int)Ports.Response;
        private const bool AllowInternalNICIPs = false;

        private readonly HostInfo[] _hosts;

        private byte _dhcpEnabled;
        private string _ip;
        private string _subnet;
        private string _gateway;
        private string _dns;
        private byte _isConnected;
        private string _connectedIp;
        private ushort _id;
        private string _serialNumber;
        private string _location;
        private string _version;
        private string _buildId;

        /// <summary>
        /// Signals the receive loop to stop listening for responses.
        /// </summary>
        protected ManualResetEvent _stopListening = new ManualResetEvent(false);

        /// <summary>
        /// Default multicast IP address.
        /// </summary>
        public const string DEFAULT_MULTICAST_ADDRESS = "239.1.2.3";

        /// <summary>
        /// Default multicast IP receive (Rx) address.
        /// </summary>
        public const string DEFAULT_RECEIVE_ADDRESS = "239.4.5.6";


        private string _MulticastAddress;
        /// <summary>
        /// IP address for Tx (outbound) packets. 
        /// MulticastVariables.TxMulticastAddress is used when not set.
        /// </summary>
        public string MulticastAddress
        {
            // A blank or whitespace value falls back to the shared Tx address, so clearing the
            // property restores the default.
            get
            {
                if (!string.IsNullOrWhiteSpace(_MulticastAddress))
                    return _MulticastAddress;

               return MulticastVariables.TxMulticastAddress;
            }
            set
            {
                _MulticastAddress = value;
            }
        }

        private string _MulticastReceiveAddress;
        /// <summary>
        /// IP address for Rx (inbound) packets. You generally wouldn't Tx and 
        /// Rx the same address.
        /// MulticastVariables.RxMulticastAddress is used when not set.
        /// </summary>
        public string MulticastReceiveAddress
        {
            // Same fallback rule as MulticastAddress, using the shared Rx address.
            get
            {
                if (!string.IsNullOrWhiteSpace(_MulticastReceiveAddress))
                    return _MulticastReceiveAddress;
                return MulticastVariables.RxMulticastAddress;
            }
            set
            {
                _MulticastReceiveAddress = value;
            }
        }

        protected override Commands _Command => Commands.AutoDiscover;
        protected override bool StopAfterFirstMessage => false; 

        private void SetMulticastConfig()
        {
            IPAddress.TryParse(MulticastReceiveAddress, out _address);
            // The port advertised is the one the receiver listens on.
            _port = ResponsePort;
            var mca = _address.ToString() + ":" + _port.ToString();
            command.SetParameter((int)ParameterId.MulticastConfig, mca);
        }

        /// <summary>
        /// Write-only; setting the class also writes it into the command payload, so it must come
        /// after the payload is allocated.
        /// </summary>
        public DeviceClasses DeviceClass
        {
            set
            {
                _deviceClass = (uint)value;
                command.SetParameter((int)ParameterId.DeviceClassFlags, (int)_deviceClass);
            }
        }
        public ResponseOptions ResponseOption
        {
            set
            {
                _responseOption = (byte)value;
                command.SetParameter((int)ParameterId.ResponseOptions, _responseOption);
            }
        }

        /// <summary>
        /// Setting the address makes it the receive address and rewrites the MulticastConfig
        /// parameter at once.
        /// </summary>
        public IPAddress Address
        {
            set
            {
                MulticastReceiveAddress = value?.ToString();
                SetMulticastConfig();
            }
        }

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

        /// <summary>
        /// Each constructor sizes the payload first, because the parameter setters below write into
        /// it.
        /// </summary>
        public MulticastAutoDiscover(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            DeviceClass = DeviceClasses.Slice6Air;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        public MulticastAutoDiscover()
            : base(null)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            DeviceClass = DeviceClasses.Slice6Air;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        public MulticastAutoDiscover(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            DeviceClass = DeviceClasses.Slice6Air;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        /// <summary>
        /// This constructor was added for in-rack Ethernet adapter support and
        /// this form of the MulticastAutoDiscover is not recommended for
        /// general use.
        /// </summary>
        /// <param name="macAddress">MAC address of the adapter we want to 
        /// send the MulticastAutoDiscover command to.
        /// </param>
        public MulticastAutoDiscover(string macAddress)
            : base(null)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
            // An empty MAC falls back to GetMacAddress, so the request always carries a host MAC
            // for the response check.
            HostMac = string.IsNullOrEmpty(macAddress) ? GetMacAddress() : macAddress;
            command.SetParameter((int)ParameterId.HostMac, HostMac);
            // this form of the command is just to find in-rack Ethernet 
            // adapters, not entire products or GDCs.
            DeviceClass = DeviceClasses.DiscoveryAllDeviceClasses;
            ResponseOption = ResponseOptions.AlwaysRespond;
            SetMulticastConfig();
        }

        /// <summary>
        /// Sends one request per host; each pass rebuilds the payload and rebinds to that host's
        /// adapter address, so command state from the previous host is not reused.
        /// </summary>
        public void SendRequestHosts()
        {
            foreach (var host in _hosts)
            {
                BindToAdapterIPAddress = IPAddress.Parse(host.HostIpAddress);
                command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
                // An empty host MAC falls back to GetMacAddress, the same rule as the single-MAC
                // constructor.
                HostMac = string.IsNullOrEmpty(host.HostMacAddress) ? GetMacAddress() : host.HostMacAddress;
                command.SetParameter((int)ParameterId.HostMac, HostMac);
                // this form of the command is just to find in-rack Ethernet 
                // adapters, not entire products or GDCs.
                DeviceClass = DeviceClasses.DiscoveryAllDeviceClasses;
                ResponseOption = ResponseOptions.AlwaysRespond;
                SetMulticastConfig();
                SendRequest();
            }
        }

        /// <summary>
        /// This form leaves the command payload and parameters unset; SendRequestHosts fills them
        /// for each host before sending.
        /// </summary>
        public MulticastAutoDiscover(HostInfo[] hosts)
            : base(null)
        {
            _hosts = hosts;
        }

        private void ReceiveThread(
            ManualResetEvent signalComplete,
            bool listenUntilStopped,
            CancellationToken ct)
        {
            IPEndPoint inEp;
            IPAddress inAddr;

            inAddr = IPAddress.Parse(MulticastReceiveAddress);
            inEp = new IPEndPoint(BindToAdapterIPAddress, ResponsePort);

            // Create UDP Client
            var receiver = new UdpClient();
            receiver.Client.SetSocketOption(
                SocketOptionLevel.Socket,
                SocketOptionName.ReuseAddress,
                true);
            receiver.Client.SetSocketOption(
                SocketOptionLevel.Socket,
                SocketOptionName.ReceiveTimeout,
                ReceiveTimeoutMs);

            // The stop signal is cleared before the loop starts, so a stop from an earlier run
            // does not end this one at once.
            _stopListening.Reset();
            // Only the wildcard bind turns off exclusive use, so another process can listen on the
            // same response port; a bind to one adapter address keeps the default.
            if (BindToAdapterIPAddress == IPAddress.Any)
            {
                receiver.ExclusiveAddressUse = false; // allow multiple apps to use the NIC port or don't care if ExclusiveAddressUse already true....
            }

            try
            {
                // If the bind fails no group is joined and no datagram is read; the caller is
                // still released unless it has already cancelled.
                receiver.Client.Bind(inEp);
            }
            catch (Exception ex)
            {
                APILogger.Log(ex);
                if (!ct.IsCancellationRequested)
                {
                    signalComplete?.Set();
                }
                return;
            }

            // On cancellation the thread returns without setting signalComplete, because the
            // caller is then woken through the token's wait handle instead.
            if (ct.IsCancellationRequested)
            {
                return;
            }

            // The group is joined on the bound adapter address, so responses arrive only through
            // that adapter unless the bind is IPAddress.Any.
            JoinGroup(BindToAdapterIPAddress, receiver, inAddr);
            var TIMEOUT = TimeSpan.FromMilliseconds(3000);

            byte[] datagram = new byte[0];
            IAsyncResult ar = null;
            int interfaceDownWaitMs = 0;
            do
            {
                // With a specific adapter address the loop only polls every 100 ms until that
                // interface is up again, for at most one timeout; with IPAddress.Any it always
                // receives.
                if (BindToAdapterIPAddress != IPAddress.Any && !MulticastCommands.IsNetworkInterfaceUp(BindToAdapterIPAddress))
                {
                    if (interfaceDownWaitMs >= TIMEOUT.TotalMilliseconds)
                    {
                        break;
                    }
                    // using an IP address and the NIC is not operational, so attempting a Receive here (and in the IAsyncResult.AsyncWaitHandle.WaitOne) will throw an exception
                    Thread.Sleep(100);
                    interfaceDownWaitMs += 100;
                }
                else
                {
                    ar = receiver.BeginReceive(null, null);
                    // The wait is bounded so the stop signal and cancellation are checked at least
                    // every three seconds, even when no device answers.
                    ar.AsyncWaitHandle.WaitOne(TIMEOUT);
                    if (ar.IsCompleted)
                    {
                        try
                        {
                            IPEndPoint RemoteIpEndPoint = null;
                            // EndReceive can throw, for example when the socket is closed or the
                            // adapter goes down, so nothing from this datagram is processed and
                            // the loop goes on.
                            datagram = receiver.EndReceive(ar, ref RemoteIpEndPoint);
                            // the line above could throw exception so the data will not get set
                            ProcessResponse(datagram);
                        }
                        catch (Exception ex)
                        {
                            APILogger.Log(ex);
                        }
                    }
                }
                if (_stopListening.WaitOne(0, false))
                    break;
                // A receive that is still pending after the wait means no datagram arrived within
                // the timeout, so the loop ends on the first quiet period rather than on the stop
                // signal or cancellation alone.
                if (ar != null && !ar.IsCompleted)
                {
                    break;
                }
            }
            // pumping messages to see if we should stop listening or not
            while (!ct.IsCancellationRequested);
            receiver.Close();
            // A cancelled run leaves signalComplete unset; the caller's WaitAny on the token wait
            // handle covers that case.
            if (ct.IsCancellationRequested)
            {
                return;
            }
            // Set only when not already set, so a second completion path does not signal twice.
            if (signalComplete != null &&
                !signalComplete.WaitOne(0))
            {
                signalComplete.Set(); // notify that thread is complete
            }
        }

        /// <summary>
        /// Receive side for the multi-host form: one socket on IPAddress.Any and the response port,
        /// joined to the receive group on every host adapter.
        /// </summary>
        private void ReceiveThreadHosts(
            ManualResetEvent signalComplete,
            bool listenUntilStopped,
            CancellationToken ct)
        {
            using (var receiver = InitializeUdpClient(out var endPoint))
            {
                // A null client means the bind failed and was logged; the caller is released at
                // once so MulticastExecute does not wait forever.
                if (receiver == null || ct.IsCancellationRequested)
                {
                    signalComplete?.Set(); // notify that thread is complete
                    return;
                }

                JoinAllHostGroups(receiver);
                // Runs inside the using block so the client is disposed, and its group memberships
                // dropped, before completion is signalled.
                ExecuteReceiveLoop(receiver, ct, listenUntilStopped);
            }

            if (!ct.IsCancellationRequested)
            {
                signalComplete?.Set(); // notify that thread is complete
            }
        }

        /// <summary>
        /// With listenUntilStopped false, the first three-second gap without a datagram ends the
        /// loop; with true, only cancellation or the stop signal ends it.
        /// </summary>
        private void ExecuteReceiveLoop(
            UdpClient receiver,
            CancellationToken ct,
            bool listenUntilStopped)
        {
            var TIMEOUT = TimeSpan.FromMilliseconds(3000);
            while (!ct.IsCancellationRequested && !_stopListening.WaitOne(0))
            {
                var ar = receiver.BeginReceive(null, null);
                if (ar.AsyncWaitHandle.WaitOne(TIMEOUT))
                {
                    try
                    {
                        IPEndPoint remoteEndPoint = null;
                        var datagram = receiver.EndReceive(ar, ref remoteEndPoint);
                        // Empty datagrams are skipped so ProcessResponse only sees data with
                        // content.
                        if (datagram != null && datagram.Length > 0)
                        {
                            ProcessResponse(datagram);
                        }
                    }
                    catch (Exception ex)
                    {
                        APILogger.Log(ex);
                    }
                }
                else
                {
                    if (!listenUntilStopped) break;
                }
            }
        }

        /// <summary>
        /// Returns null on any setup or bind failure after closing the client, so the caller must
        /// test for null before use.
        /// </summary>
        private UdpClient InitializeUdpClient(out IPEndPoint endPoint)
        {
            endPoint = new IPEndPoint(IPAddress.Any, ResponsePort);
            var client = new UdpClient();
            try
            {
                client.Client.SetSocketOption(
                    SocketOptionLevel.Socket,
                    SocketOptionName.ReuseAddress,
                    true);
                client.Client.SetSocketOption(
                    SocketOptionLevel.Socket,
                    SocketOptionName.ReceiveTimeout,
                    ReceiveTimeoutMs);

                client.ExclusiveAddressUse = false;
                client.Client.Bind(endPoint);
                // The stop signal is cleared only after a successful bind, so a failed setup
                // leaves its state unchanged.
                _stopListening.Reset();
                return client;
            }
            catch (Exception ex)
            {
                APILogger.Log(ex);
                client.Close();
                return null;
            }
        }

        /// <summary>
        /// Every host address must parse as an IP address; a bad entry throws here and ends the
        /// receive task.
        /// </summary>
        private void JoinAllHostGroups(UdpClient receiver)
        {
            var multicastAddr = IPAddress.Parse(MulticastReceiveAddress);
            foreach (var host in _hosts)
            {
                var hostIp = IPAddress.Parse(host.HostIpAddress);
                JoinGroup(hostIp, receiver, multicastAddr);
            }
        }

        /// <summary>
        /// Send a multicast message.
        /// </summary>
        /// <param name="ct">CancellationToken to stop the command</param>
        public void MulticastExecute(CancellationToken ct, bool waitForResponse = true)
        {
            if (ct.IsCancellationRequested)
                return;

            // Starts set, so with waitForResponse false the final WaitAny returns straight after
            // the send.
            using (ManualResetEvent signalComplete = new ManualResetEvent(true))
            {
                if (waitForResponse)
                {
                    // Cleared only when a receiver runs; the receive thread sets it again when it
                    // finishes listening.
                    signalComplete.Reset();

                    if (_hosts != null && _hosts.Any())
                    {
                        _ = Task.Run(() =>
                        {
                            ReceiveThreadHosts(signalComplete, false, ct);
                        });
                    }
                    else
                    {
                        _ = Task.Run(() =>
                        {
                            ReceiveThread(signalComplete, false, ct);
                        });
                    }
                    // The receiver needs time to bind and join the group before the request goes
                    // out, or early responses could be missed; 100 ms is a best effort, not a
                    // guarantee.
                    Thread.Sleep(100); // try to make sure we're out waiting for response before sending                             
                }
                // Broadcast the command
                if (_hosts != null && _hosts.Any())
                {
                    SendRequestHosts();
                }
                else
                {
                    SendRequest();
                }

                // Returns when the receiver finishes or the token is cancelled, whichever comes
                // first. On cancellation the receive task may still be running after the event is
                // disposed here.
                WaitHandle.WaitAny(new WaitHandle[]
                {
                    signalComplete,
                    ct.WaitHandle
                });
            }
        }

        /// <summary>
        /// Each call opens and closes its own sender socket; when bound to an adapter, the local
        /// port equals the command port, so ReuseAddress is needed for parallel sends on the same
        /// port.
        /// </summary>
        private void SendRequest()
        {
            var outep = new IPEndPoint(IPAddress.Parse(MulticastAddress),
                CommandPort);
            UdpClient sender;
            if (BindToAdapterIPAddress == IPAddress.Any)
            {
                sender = new UdpClient();
            }
            else
            {
                sender = new UdpClient(new IPEndPoint(BindToAdapterIPAddress, CommandPort)); // equal to mcast command port (as of 05-02-19)
            }
            sender.Client.SetSocketOption(SocketOptionLevel.Socket,
                SocketOptionName.ReuseAddress, true);
            sender.Client.SetSocketOption(SocketOptionLevel.Socket,
                SocketOptionName.ReuseAddress, 4);
            // Multicast requests carry sequence number zero; CRCs are computed after it is set,
            // since changing it afterwards would leave them stale.
            command.SequenceNumber = 0; // multicast request message should always be zero
            SetMulticastConfig();
            command.ComputeCRCs();
            var buf = command.ToBytes();
            sender.Send(buf, buf.Length, outep);
            sender.Close();
        }


        /// <summary>
        /// Handle a response: validate it and add the discovered device to
        /// the binding list unless it is already there.
        /// </summary>
        /// <returns></returns>
        protected override CommandReceiveAction WholePackage()
        {
            APILogger.Log(string.Format("MulticastAutoDiscover - response status: {0}", response.Status));
            try
            {
                if (response.Status == CommandStatus.Success)
                {
                    // In the multi-host form a response is kept only if its host MAC matches the MAC
                    // sent for one of the hosts; otherwise it must match the MAC this command sent.
                    response.GetParameter((ushort)ParameterId.HostMac, ref _responseHostMac);
                    if (_hosts != null && _hosts.Any())
                    {
                        if (!Array.Exists(_hosts, x => (string.IsNullOrEmpty(x.HostMacAddress) ? GetMacAddress() : x.HostMacAddress) == _responseHostMac))
                        {
                            response.Status = CommandStatus.IncorrectHostMacReceived;
                            APILogger.Log("MulticastAutoDiscover - Invalid packet, stop receiving - response/host mac issue");
                            // Returning Complete keeps listening, so one response with a wrong
                            // MAC or short payload does not stop the other devices' replies being
                            // collected.
                            return CommandReceiveAction.Complete;
                        }
                    }
                    else if (_responseHostMac == null || !_commandHostMac.Equals(_responseHostMac))
                    {
                        response.Status = CommandStatus.IncorrectHostMacReceived;
                        APILogger.Log("MulticastAutoDiscover - Invalid packet, stop receiving - response/host mac issue");
                        return CommandReceiveAction.Complete;
                    }

                    // Responses shorter than RESPONSE_PAYLOAD_SIZE bytes are rejected before any
                    // field is read, so the fixed-offset reads below stay inside the payload.
                    if (response.ParameterLength < (RESPONSE_PAYLOAD_SIZE))
                    {
                        APILogger.Log("MulticastAutoDiscover - Invalid length - stop receiving");
                        response.Status = CommandStatus.TruncatedMessage;
                        return CommandReceiveAction.Complete;
                    }
                    APILogger.Log("MulticastAutoDiscover - response packet received");
                    response.GetParameter((ushort)ParameterId.ClientMac, ref _responseClientMac);
                    response.GetParameter((int)ParameterId.DeviceClassFlags, out _deviceClass);
                    response.GetParameter((int)ParameterId.DhcpEnabled, out _dhcpEnabled);
                    response.GetParameter((ushort)ParameterId.Ip, ref _ip);
                    response.GetParameter((ushort)ParameterId.Subnet, ref _subnet);
                    response.GetParameter((ushort)ParameterId.Gateway, ref _gateway);
                    response.GetParameter((ushort)ParameterId.Dns, ref _dns);
                    response.GetParameter((ushort)ParameterId.SystemId, out _id);
                    response.GetParameter((ushort)ParameterId.ConnectedStatus, out _isConnected);
                    response.GetParameter((ushort)ParameterId.SerialNumber, ref _serialNumber);
                    response.GetParameter((ushort)ParameterId.DeviceLocation, ref _location);
                    response.GetParameter((ushort)ParameterId.FirmwareVersion, ref _version);
                    response.GetParameter((ushort)ParameterId.FirmwareBuildId, ref _buildId);
                    response.GetParameter((ushort)ParameterId.ConnectedIp, ref _connectedIp);

                    var slice = new DiscoveredSlice();
                    slice.Mac = _responseClientMac;
                    // Class values of 4096 or more are reported as Unknown instead of being cast
                    // into the enum.
                    if (_deviceClass < 4096)
                    {
                        slice.DevClass = (DeviceClasses)_deviceClass;
                    }
                    else
                    {
                        slice.DevClass = DeviceClasses.Unknown;
                    }
                    slice.Dhcp = Convert.ToBoolean(_dhcpEnabled);
                    slice.Ip = _ip;
                    slice.Subnet = _subnet;
                    slice.Gateway = _gateway;
                    slice.SystemId = _id;
                    slice.Connected = Convert.ToBoolean(_isConnected);
                    slice.ConnectedIp = _connectedIp;

                    // get and set the hostname of the connectedIp
                    if (string.Empty != _connectedIp)
                    {
                        try
                        {
                            IPAddress ip;
                            IPAddress.TryParse(_connectedIp, out ip);
                            var entry = Dns.GetHostEntry(ip);
                            slice.ConnectedHost = entry.HostName;
                        }
                        catch
                        {
                            // we'll not retrieve the hostname if it's not there - should not stop a response no matter what
                        }
                    }

                    slice.Serial = _serialNumber;
                    slice.Location = _location;
                    slice.Version = _version;
                    slice.BuildId = _buildId;

                    // The same device often answers more than once; only an entry that differs in
                    // one of the IsADup fields is added. Requires BindingList to be set before any
                    // response arrives.
                    if (!_discoveredDevices.Any(d => IsADup(d, slice)))
                    {
                        _discoveredDevices.Add(slice);
                    }
                }
            }
            catch (Exception ex)
            {
                APILogger.Log("MulticastAutoDiscover - exception ", ex);
            }

            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Return true if a and b have the same device class, IP address,
        /// location, MAC address, serial number, system ID, version and
        /// connected IP address.
        /// 
        /// False if any of those parameters don't match.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>True if all of those parameters match.
        /// Otherwise false
        /// </returns>
        static private bool IsADup(DiscoveredSlice a, DiscoveredSlice b)
        {
            return a.DevClass == b.DevClass &&
                   a.Ip == b.Ip &&
                   a.Location == b.Location &&
                   a.Mac == b.Mac &&
                   a.Serial == b.Serial &&
                   a.SystemId == b.SystemId &&
                    a.Version == b.Version &&
                    a.ConnectedIp == b.ConnectedIp;
        }


        public override void CommandToString(ref List<List<string>> lines)
        {
            // Base lines come first so this line follows the common command header.
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"AutoDiscover: [{_commandHostMac}] {_address} : {_port}"
            });
        }  // proc
    } // class


    /// <summary>
    /// Set IP address on device with a matching Mac address.
    /// </summary>
    public class MulticastSetIpAddress : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 52;
        /// <summary>
        /// Offset of the IP address in the Command payload.
        /// </summary>
        private const int VALUE_OFFSET = 36;
        string _ip;

        protected override Commands _Command { get { return Commands.SetIpAddress; } }

        /// <summary>
        /// Write-only; the value is written straight into the payload, so the payload must exist
        /// first, which both constructors ensure.
        /// </summary>
        public string Ip
        {
            set
            {
                _ip = value;
                command.SetParameter(VALUE_OFFSET, _ip);
            }
        }

        public MulticastSetIpAddress(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public MulticastSetIpAddress(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"MAC: {_commandClientMac} IP: {_ip}"
            });
        }  // proc
    } // class


    /// <summary>
    /// Set subnet address on device with a matching Mac address.
    /// </summary>
    public class MulticastSetSubnetAddress : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 52;
        /// <summary>
        /// Offset of the subnet address in the Command payload.
        /// </summary>
        private const int VALUE_OFFSET = 36;
        string _subnet;

        protected override Commands _Command { get { return Commands.SetSubnetAddress; } }

        public string Subnet
        {
            set
            {
                _subnet = value;
                command.SetParameter(VALUE_OFFSET, _subnet);
            }
        }

        public MulticastSetSubnetAddress(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public MulticastSetSubnetAddress(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"MAC: {_commandClientMac} Subnet: {_subnet}"
            });
        }  // proc
    } // class


    /// <summary>
    /// Set gateway address on device with a matching Mac address.
    /// </summary>
    public class MulticastSetGatewayAddress : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 52;
        /// <summary>
        /// Offset of the gateway address in the Command payload.
        /// </summary>
        private const int VALUE_OFFSET = 36;
        string _gateway;

        protected override Commands _Command { get { return Commands.SetGatewayAddress; } }

        public string Gateway
        {
            set
            {
                _gateway = value;
                command.SetParameter(VALUE_OFFSET, _gateway);
            }
        }

        public MulticastSetGatewayAddress(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public MulticastSetGatewayAddress(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"MAC: {_commandClientMac} Gateway: {_gateway}"
            });
        }  // proc
    } // class


    /// <summary>
    /// Set DNS address on device with a matching Mac address.
    /// </summary>
    public class MulticastSetDnsAddress : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 52;
        /// <summary>
        /// Offset of the DNS address in the Command payload.
        /// </summary>
        private const int VALUE_OFFSET = 36;
        string _dns;

        protected override Commands _Command { get { return Commands.SetDnsAddress; } }

        public string Dns
        {
            set
            {
                _dns = value;
                command.SetParameter(VALUE_OFFSET, _dns);
            }
        }

        public MulticastSetDnsAddress(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public MulticastSetDnsAddress(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"MAC: {_commandClientMac} DNS: {_dns}"
            });
        }  // proc
    } // class


    /// <summary>
    /// Enable or disable DHCP on device with a matching Mac address.
    /// </summary>
    public class MulticastSetDhcp : MulticastCommands
    {
        /// <summary>
        /// The size of the Command payload (used by unit tests).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 37;
        /// <summary>
        /// Offset of the DHCP on/off flag in the Command payload.
        /// </summary>
        private const int VALUE_OFFSET = 36;
        byte _dhcp;

        protected override Commands _Command { get { return Commands.SetDhcp; } }

        public bool Dhcp
        {
            set
            {
                // True becomes 1 and false becomes 0.
                _dhcp = Convert.ToByte(value);
                command.SetParameter(VALUE_OFFSET, _dhcp);
            }
        }

        public MulticastSetDhcp(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public MulticastSetDhcp(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);  // do first
            lines.Add(new List<string>
            {
                $"MAC: {_commandClientMac} DHCP: {_dhcp} "
            });
        }  // proc
    } // class
}
