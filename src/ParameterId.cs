namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Byte offsets in the parameter of a multicast frame. The shared command part: host MAC text
    /// (18 bytes) at 0, client MAC text (18) at 18, device class Int32 at 36, response option byte
    /// at 40, "address:port" text at 41 up to 63. The autodiscover reply (278 bytes) keeps both
    /// MACs and the class, then: DHCP byte 40, IP, subnet, gateway and DNS texts of 16 bytes at 41,
    /// 57, 73 and 89, system id UInt16 at 105, connected byte at 107, serial number text (32) at
    /// 108, location text (64) at 140, firmware version text (32) at 204, build id text (26) at
    /// 236 and the connected host's IP text (16) at 262.
    /// </summary>
    public enum ParameterId
    {
        HostMac = 0,
        ClientMac = 18,
        DeviceClassFlags = 36,
        ResponseOptions = 40,
        MulticastConfig = 41,
        DhcpEnabled = 40,
        Ip = 41,
        Subnet = 57,
        Gateway = 73,
        Dns = 89,
        SystemId = 105,
        ConnectedStatus = 107,
        SerialNumber = 108,
        DeviceLocation = 140,
        FirmwareVersion = 204,
        FirmwareBuildId = 236,
        ConnectedIp = 262
    }
}
