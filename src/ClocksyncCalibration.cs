/*
 * Runs a clock-sync calibration exchange. Write-only setters pack the request into a fixed 48-byte
 * parameter block, and WholePackage unpacks the reply into a status, PPS and IRIG-B timestamp
 * pairs, a delta time, an adjustment value and a correction index. The setters write straight into
 * the buffer the constructors allocate, so calling one again overwrites its slot and the last
 * value set is sent. Reply fields are read only on a Success status, and ResponseToString prints
 * them in reply order.
 */
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class ClocksyncCalibration : Ptp1588Commands {
        /// <summary>
        /// 48 bytes leaves room past the nine bytes the setters fill (a byte at 0, then 32-bit
        /// values at 1 and 5); every byte no setter touches is sent as zero.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 48;

        private byte _eventcmd;
        private uint _calthread;
        private uint _calInitialAdjustment;
        /// <summary>
        /// These reply values stay zero until WholePackage sees a Success status, and they keep
        /// their old values after a failed reply.
        /// </summary>
        private uint _calibrationstatus;
        private uint _ppstimestampsec;
        private uint _ppstimestampnsec;
        private uint _irigbtimestampsec;
        private uint _irigbtimestampnsec;
        private uint _detlatime;
        private uint _irigbAdjust;
        private ushort _irigbCorrectionIndex;
        private uint _s;
        private uint _ns;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.ClocksyncCalibration; }
        }

        public uint Seconds {
            get { return _s; }
        }

        public uint Nanoseconds {
            get { return _ns; }
        }

        public string Timestamp {
            get {
                return Ptp1588Commands.ToTimestampString(_s, _ns);
            }
        }

        public uint CalibrationStatus {
            get { return _calibrationstatus; }
        }

        public uint PPSTimestampsec {
            get { return _ppstimestampsec; }
        }

        public uint PPSTimestampnsec {
            get { return _ppstimestampnsec; }
        }

        public string PPSTimestamp {
            get { return Ptp1588Commands.ToTimestampString(_ppstimestampsec, _ppstimestampnsec); }
        }

        public uint IrigBTimestampsec {
            get { return _irigbtimestampsec; }
        }

        public uint IrigBTimestampnsec {
            get { return _irigbtimestampnsec; }
        }

        public string IrigBTimestamp {
            get { return Ptp1588Commands.ToTimestampString(_irigbtimestampsec, _irigbtimestampnsec); }
        }

        public uint DetlaTime {
            get { return _detlatime; }
        }

        public uint IrigbAdjust {
            get { return _irigbAdjust; }
        }

        public ushort IrigbCorrectionIndex {
            get { return _irigbCorrectionIndex; }
        }

        public byte EventCMD {
            set { _eventcmd = value; command.SetParameter(0, _eventcmd); }
        }

        /// <summary>
        /// Offsets are packed with no padding: the one-byte event code fills offset 0, so the
        /// thread value starts at 1 and occupies bytes 1 to 4, which puts CalInitialAdjustment at
        /// 5.
        /// </summary>
        public uint CalThread {
            set { _calthread = value; command.SetParameter(1, _calthread); }
        }

        public uint CalInitialAdjustment {
            set { _calInitialAdjustment = value; command.SetParameter(5, _calInitialAdjustment); }
        }

        public ClocksyncCalibration(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public ClocksyncCalibration(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        /// <summary>
        /// Offsets 0 to 24 hold seven 32-bit values four bytes apart, and the 16-bit correction
        /// index at 28 ends the parsed reply data at byte 30.
        /// </summary>
        protected override CommandReceiveAction WholePackage() {
            if (response.Status == CommandStatus.Success) {
                response.GetParameter(0, out _calibrationstatus);
                response.GetParameter(4, out _ppstimestampsec);
                response.GetParameter(8, out _ppstimestampnsec);
                response.GetParameter(12, out _irigbtimestampsec);
                response.GetParameter(16, out _irigbtimestampnsec);
                response.GetParameter(20, out _detlatime);
                response.GetParameter(24, out _irigbAdjust);
                response.GetParameter(28, out _irigbCorrectionIndex);
            }

            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// The lines carry no labels, so they are read by position.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines) {
            base.ResponseToString(ref lines);
            // The line order matches the reply offsets 0 through 28, so inserting or moving a line
            // shifts the meaning of every later position for anyone reading the list.
            lines.Add(new List<string> { CalibrationStatus.ToString() });
            lines.Add(new List<string> { PPSTimestampsec.ToString() });
            lines.Add(new List<string> { PPSTimestampnsec.ToString() });
            lines.Add(new List<string> { IrigBTimestampsec.ToString() });
            lines.Add(new List<string> { IrigBTimestampnsec.ToString() });
            lines.Add(new List<string> { _detlatime.ToString() });
            lines.Add(new List<string> { _irigbAdjust.ToString() });
            lines.Add(new List<string> { _irigbCorrectionIndex.ToString() });
        }
    }
}
