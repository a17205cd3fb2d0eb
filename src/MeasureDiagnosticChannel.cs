/*
 * Serves as the abstract base for a command that reads one diagnostic measurement from the device
 * and exposes it as a float. Both constructors size the request parameter to one byte, left at
 * zero here. On a successful reply WholePackage reads the float at byte offset 1 into Measurement.
 * Any other status leaves the previous value in place.
 */
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class MeasureDiagnosticChannel : DiagnosticsCommands
    {
        protected byte _channel;
        protected float _value;

        protected MeasureDiagnosticChannel(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[1];
        }

        protected MeasureDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[1];
        }

        protected override Commands _Command
        {
            get { return Commands.QueryDiagnosticMeasurementChannel; }
        }

        public float Measurement { get { return _value;} }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(1, ref _value);
            }
            return CommandReceiveAction.Complete;
        }
    }
}
