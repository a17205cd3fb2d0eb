/*
 * Sends a requested ADC clock frequency and reads a frequency back. RequestedFrequency writes a
 * 32-bit value into the 4-byte request at offset 0, and the reply's value at the same offset is
 * kept as the actual frequency.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588SetAdcClockFrequency : Ptp1588Commands {
        private const int COMMAND_PAYLOAD_SIZE = 4;

        private UInt32 _requestedFrequency;
        private UInt32 _actualFrequency;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.SetAdcClockFrquency; }
        }

        public UInt32 RequestedFrequency {
            // Write-only: the last value set is the one sent, and zero goes out if it is never
            // set.
            set { _requestedFrequency = value; this.command.SetParameter(0, _requestedFrequency); }
        }

        public Ptp1588SetAdcClockFrequency(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public Ptp1588SetAdcClockFrequency(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        /// <summary>
        /// The applied frequency is read from offset 0; without Success it stays at zero or its earlier
        /// value.
        /// </summary>
        protected override CommandReceiveAction WholePackage() {
            if (response.Status == CommandStatus.Success) {
                response.GetParameter(0, out _actualFrequency);
            }

            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines) {
            base.CommandToString(ref lines);
            // Shows the locally stored requested value, not the value read back from the reply.
            lines.Add(new List<string> { string.Format("Requested Frequency: {0}", _requestedFrequency) });
        }

        public override void ResponseToString(ref List<List<string>> lines) {
            base.ResponseToString(ref lines);
            // Shows the parsed reply value, which is zero until a Success reply arrives.
            lines.Add(new List<string> { string.Format("Actual Frequency: {0}", _actualFrequency) });
        }
    }
}
