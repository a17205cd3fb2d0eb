/*
 * Holds five string settings for a host (its IP, MAC, network ID, start address and end address),
 * each starting empty rather than null.
 */
using System.Net.Sockets;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class HostInfo
    {
        public string HostIpAddress { get; set; } = string.Empty;
        public string HostMacAddress { get; set; } = string.Empty;
        public string HostNetworkId { get; set; } = string.Empty;
        public string StartAddress { get; set; } = string.Empty;
        public string EndAddress { get; set; } = string.Empty;
        public HostInfo()
        {

        }
    }
}
