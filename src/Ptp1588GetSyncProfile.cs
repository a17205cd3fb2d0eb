/*
 * Sends GetClockSyncConfig and unpacks the reply into a profile, input and output sync sources,
 * sync and arm status, and the locked and loss times as second and nanosecond pairs. The request
 * is 32 zeroed bytes with nothing settable. Fields change only on a Success reply, and
 * ResponseToString prints them as unlabeled lines in reply order.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE {
    public class Ptp1588GetSyncProfile : Ptp1588Commands {
        /// <summary>
        /// No property writes into the request, so its 32 bytes are always sent as zero.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 32;

        private byte _profile;
        private byte _inputSyncSource;
        private byte _outputSyncSource;
        private byte _syncStatus;
        private byte _currentArmStatus;
        /// <summary>
        /// The four time values are read as signed 32-bit integers, unlike the unsigned seconds
        /// used by the other PTP time replies.
        /// </summary>
        private int _syncLockedSec;
        private int _syncLockedNanoSec;
        private int _syncLossTimeSec;
        private int _syncLossTimeNanoSec;

        protected override Ptp1588Commands.Commands _Command {
            get { return Ptp1588Commands.Commands.GetClockSyncConfig; }
        }

        public byte Profile {
            get { return _profile;}
        }

        public byte InputSyncSource {
            get { return _inputSyncSource; }
        }

        public byte OutputSyncSource {
            get { return _outputSyncSource; }
        }

        public byte SyncStatus {
            get { return _syncStatus; }
        }

        public byte CurrentArmStatus {
            get { return _currentArmStatus; }
        }

        public Int32 SyncLockedSec {
            get { return _syncLockedSec; }
        }

        public Int32 SyncLockedNanoSec {
            get { return _syncLockedNanoSec; }
        }

        public Int32 SyncLossSec {
            get { return _syncLossTimeSec; }
        }

        public Int32 SyncLossNanoSec {
            get { return _syncLossTimeNanoSec; }
        }

        public Ptp1588GetSyncProfile(Communication.ICommunication sock)
            : base(sock) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public Ptp1588GetSyncProfile(Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec) {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        protected override CommandReceiveAction WholePackage() {
            if (response.Status == CommandStatus.Success) {
                // Offsets 0 to 4 are five one-byte values, one per field.
                response.GetParameter(0, out _profile);
                response.GetParameter(1, out _inputSyncSource);
                response.GetParameter(2, out _outputSyncSource);
                response.GetParameter(3, out _syncStatus);
                response.GetParameter(4, out _currentArmStatus);
                // Bytes 5 to 7 are skipped, so the 32-bit values start at offset 8 and follow
                // every four bytes up to 20, which ends the parsed data at byte 24.
                response.GetParameter(8, out _syncLockedSec);
                response.GetParameter(12, out _syncLockedNanoSec);
                response.GetParameter(16, out _syncLossTimeSec);
                response.GetParameter(20, out _syncLossTimeNanoSec);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines) {
            base.ResponseToString(ref lines);
            // Nine lines with no labels, in the same order as the reply offsets; consumers must
            // index by position, so reordering them changes what each position means.
            lines.Add(new List<string> { Profile.ToString() });
            lines.Add(new List<string> { InputSyncSource.ToString() });
            lines.Add(new List<string> { OutputSyncSource.ToString() });
            lines.Add(new List<string> { SyncStatus.ToString() });
            lines.Add(new List<string> { CurrentArmStatus.ToString() });
            lines.Add(new List<string> { SyncLockedSec.ToString() });
            lines.Add(new List<string> { SyncLockedNanoSec.ToString() });
            lines.Add(new List<string> { SyncLossSec.ToString() });
            lines.Add(new List<string> { SyncLossNanoSec.ToString() });
        }
    }
}
