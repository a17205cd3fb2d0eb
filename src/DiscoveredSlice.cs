namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Describes a module discovered on the network
    /// </summary>
    public class DiscoveredSlice
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public DiscoveredSlice()
        {
        }

        /// <summary>
        /// Module Serial Number
        /// </summary>
        public string Serial { set; get; }

        /// <summary>
        /// Device Class
        /// </summary>
        public MulticastCommands.DeviceClasses DevClass { set; get; }

        /// <summary>
        /// Module IP Address
        /// </summary>
        public string Ip { set; get; }

        /// <summary>
        /// IP Subnet Mask
        /// </summary>
        public string Subnet { set; get; }

        /// <summary>
        /// IP Gateway Adress
        /// </summary>
        public string Gateway { set; get; }

        /// <summary>
        /// MAC Address
        /// </summary>
        public string Mac { set; get; }

        /// <summary>
        /// True if device was retrieved with DHCP
        /// </summary>
        public bool Dhcp { set; get; }

        /// <summary>
        /// Firmware Version
        /// </summary>
        public string Version { set; get; }

        /// <summary>
        /// If this device and ip is currently connected to a COM_SOCKET, tis set to TRUE
        /// </summary>
        public bool Connected { set; get; }

        /// <summary>
        /// Connected IP saved
        /// </summary>
        public string ConnectedIp { get; set; }

        /// <summary>
        /// Connected Host saved
        /// </summary>
        public string ConnectedHost { get; set; }

        /// <summary>
        /// System ID (lower order byte)
        /// </summary>
        public ushort SystemId { set; get; }

        /// <summary>
        /// Rack location for display
        /// </summary>
        public string Location { set; get; }

        /// <summary>
        /// Build Identifier for display
        /// </summary>
        public string BuildId { set; get; }
    }
}
