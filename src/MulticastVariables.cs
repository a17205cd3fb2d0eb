/*
 * Holds process-wide multicast settings, the transmit and receive group addresses and the command
 * and response ports, each as a static volatile field behind a property. Volatile makes each read
 * see the latest completed write from any thread, but a read followed by a write is not atomic as
 * a unit.
 */
namespace RALMEDEX.DASLib.Command.SLICE
{
    public static class MulticastVariables
    {
        private static volatile string _TxMulticastAddress = "239.1.2.3";
        public static string TxMulticastAddress { get => _TxMulticastAddress; set => _TxMulticastAddress = value; }
        private static volatile string _RxMulticastAddress = "239.4.5.6";
        public static string RxMulticastAddress { get => _RxMulticastAddress; set => _RxMulticastAddress = value; }

        /// <summary>
        /// The port defaults come from the MulticastCommands.Ports values.
        /// </summary>
        private static volatile int _CommandPort = (int)MulticastCommands.Ports.Command;
        public static int CommandPort { get => _CommandPort; set => _CommandPort = value; }
        private static volatile int _ResponsePort = (int)MulticastCommands.Ports.Response;
        public static int ResponsePort { get => _ResponsePort; set => _ResponsePort = value; }

    }
}
