/*
 * Two diagnostics commands that send the same SetSliceDefaultMIF_SLICE2 command code and differ
 * only in the minimum protocol version they declare.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Summary description for SetSliceDefaultMIF_SLICE2.
    /// </summary>
    public class SetSliceDefaultMIF_SLICE2 : DiagnosticsCommands
    {
        protected override Commands _Command
        {
            get { return DiagnosticsCommands.Commands.SetSliceDefaultMIF_SLICE2; }
        }
        public SetSliceDefaultMIF_SLICE2(ICommunication sock):base(sock)
        {
            // Both constructors take the minimum version that the connection reports for
            // SET_SLICE_DEFAULT_MIF.
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.SET_SLICE_DEFAULT_MIF);
        }

        public SetSliceDefaultMIF_SLICE2(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.SET_SLICE_DEFAULT_MIF);
        }
    }

    /// <summary>
    /// New format (covers SLICE 6).
    /// </summary>
    public class SetSliceDefaultMIF_SLICE6 : DiagnosticsCommands
    {
        protected override Commands _Command
        {
            // Returns the SLICE2 code, so this class puts the same command code on the wire as the
            // class above.
            get { return DiagnosticsCommands.Commands.SetSliceDefaultMIF_SLICE2; }
        }
        public SetSliceDefaultMIF_SLICE6(ICommunication sock)
            : base(sock)
        {
            // Only this constructor sets 0; the timed constructor below asks the connection, as
            // the SLICE2 class does.
            this.MinimumProtocolVersion = 0;  // unversioned
        }

        public SetSliceDefaultMIF_SLICE6(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.SET_SLICE_DEFAULT_MIF);
        }
    }
}
