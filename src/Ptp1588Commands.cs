/*
 * Defines the PTP 1588 command family. A base class tags each packet as a Ptp1588 command and
 * fills in its command code, and the subclasses set or read the clock mode, the sync status and
 * the time. Each subclass sizes its own parameter payload in its constructors. Setters write into
 * that payload at fixed offsets, and the response classes decode the same offsets in WholePackage
 * only when the status is Success. ToTimestampString formats a seconds/nanoseconds pair.
 */
using System;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class Ptp1588Commands : CommandBase
    {
        public enum PtpClockType
        {
            SlaveTransparentClock,
            MasterTransparentClock,
            BoundaryClock  
        }

        public enum PtpDelayMechanism
        {
            Undefined,
            E2E,
            P2P
        }

        public enum PtpMode
        {
            Slave,
            Master,
            Auto
        }

        public enum PtpSyncStatus
        {
            NotSynced,
            Synced
        }


        /// <summary>
        /// These values are fixed numbers, and no member has the value 4.
        /// </summary>
        public enum PtpTimestampUnits
        {
            AutoTrigger = 0x1,
            AdcStart = 0x2,
            Event = 0x3,
            Pps = 0x5
        }


        public enum ClockSyncCalibrationCmds
        {
            Start = 0x1,
            Stop = 0x2,
            Query = 0x3,
            MonitorStart = 0x4
        }

        /// <summary>
        /// The numeric value of each member is the command byte the base constructor sends.
        /// </summary>
        protected enum Commands
        {
            Reserved = 0,
            SetMode = 1,
            GetMode = 2,
            SetOptions = 3,
            GetSyncStatus = 4,
            SetTime = 5,
            GetTime = 6,
            GetAutoTriggerTime = 7,
            SetAutoTriggerTime = 8,
            GetTimestamp = 9,
            SetTriggerTimestamping = 10,
            SetAdcClockFrquency = 11,
            RunClockAdjustmentCalibration = 12,
            SetClockSyncConfig = 13,
            GetClockSyncConfig = 14,
            ClocksyncCalibration = 15
        }

        /// <summary>
        /// Read by the base constructor before any subclass constructor body runs, so an override
        /// must return a constant and must not depend on instance state.
        /// </summary>
        protected abstract Commands _Command { get; }


        protected Ptp1588Commands(ICommunication sock)
            : base(sock)
        {
            command.Type = CommandPacket.CommandType.Ptp1588;
            // Sets both the command byte and its name; for example, SetTime sends 5 with the name
            // "SetTime".
            command.SetCommand((byte)_Command, _Command.ToString());
        }


        protected Ptp1588Commands(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Type = CommandPacket.CommandType.Ptp1588;
            command.SetCommand((byte)_Command, _Command.ToString());
        }


        /// <summary>
        /// Example: s = 12 and ns = 5000 give "12.000005000". An ns of 1,000,000,000 or more prints
        /// more than nine digits.
        /// </summary>
        public static string ToTimestampString(uint s, uint ns)
        {
            // Example format: [sec].000.000.000 (ns is zero padded to 9 digits.)
            return string.Format("{0}.{1,9:000000000}", s, ns);
        }

    }

    public class Ptp1588SetMode : Ptp1588Commands
    {
        /// <summary>
        /// Two 2-byte fields: the clock type at 0 and the delay mechanism at 2.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 4;

        ushort _clock_type;         // Slave Transparent Clock, Master Transparent Clock, Boundary Clock.
        ushort _delay_mechanism;    // Undefined, E2E, P2P. 


        protected override Commands _Command
        {
            get
            {
                return Commands.SetMode;
            }
        }


        public PtpClockType ClockType
        {
            // The enum value is narrowed to ushort. A field left unset stays zero, which is
            // SlaveTransparentClock for the clock type and Undefined for the delay mechanism.
            set { _clock_type = (ushort)value; command.SetParameter(0, _clock_type); }
        }


        public PtpDelayMechanism DelayMechanism
        {
            set { _delay_mechanism = (ushort)value; command.SetParameter(2, _delay_mechanism); }
        }


        public Ptp1588SetMode(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public Ptp1588SetMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        /// <summary>
        /// Prints the raw numbers, not the enum names.
        /// </summary>
        public override void CommandToString( ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines )
        {
            base.CommandToString(ref lines);

            lines.Add(new System.Collections.Generic.List<string>()
            {
                string.Format("Mode: {0} DelayMechanism: {1}", _clock_type, _delay_mechanism)
            });
        }

    }

    public class Ptp1588GetMode : Ptp1588Commands
    {
        /// <summary>
        /// Same 4-byte layout as SetMode, and the reply is decoded at the same two offsets.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 4;

        ushort _clock_type;         // Slave Transparent Clock, Master Transparent Clock, Boundary Clock.
        ushort _delay_mechanism;    // Undefined, E2E, P2P. 


        protected override Commands _Command
        {
            get
            {
                return Commands.GetMode;
            }
        }


        public PtpClockType ClockType
        {
            // A value outside the enum casts without error and displays as a number.
            get { return (PtpClockType)_clock_type; }
        }


        public PtpDelayMechanism DelayMechanism
        {
            get { return (PtpDelayMechanism)_delay_mechanism; }
        }


        public Ptp1588GetMode(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }


        public Ptp1588GetMode(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        protected override CommandReceiveAction WholePackage()
        {
            // On any other status the fields keep their previous values, which are zero on a fresh
            // instance.
            if (response.Status == CommandStatus.Success) // Only if the response has a valid frame and payload length.
            {
                response.GetParameter(0, out _clock_type);
                response.GetParameter(2, out _delay_mechanism);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString( ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines )
        {
            base.ResponseToString(ref lines);

            lines.Add(new System.Collections.Generic.List<string>()
            {
                string.Format("ClockType: {0} DelayMechanism: {1}", ClockType, DelayMechanism),
            });
        }
    }

    public class Ptp1588GetSyncStatus : Ptp1588Commands
    {
        PtpSyncStatus _syncStatus;
        Int32 _ofm;               // offset from master in nanoseconds (without dots)
        Int32 _adj;               // LO DAC adjustment


        protected override Commands _Command
        {
            get
            {
                return Commands.GetSyncStatus;
            }
        }


        public PtpSyncStatus SyncStatus
        {
            get { return _syncStatus; }
        }

        public Int32 OFM
        {
            get { return _ofm; }
        }

        public Int32 FreqAdj
        {
            get { return _adj; }
        }

        public Ptp1588GetSyncStatus(ICommunication sock)
            : base(sock)
        {
            // Reply layout: a status byte at 0, a signed 32-bit offset at 1 and a signed 32-bit
            // adjustment at 5, nine bytes in all. The 32-bit fields start on odd offsets.
            command.Parameter = new byte[5];
        }


        public Ptp1588GetSyncStatus(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[5];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success) // Only if the response has a valid frame and payload length.
            {
                byte data;
                response.GetParameter(0, out data);
                // Any byte other than 0 or 1 produces an unnamed PtpSyncStatus value.
                _syncStatus = (PtpSyncStatus)data;
                response.GetParameter(1, out _ofm);
                response.GetParameter(5, out _adj);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines)
        {
            base.ResponseToString(ref lines);

            lines.Add(new System.Collections.Generic.List<string>()
            {
                string.Format("Status: {0}  OFM: {1} ns  Adj: {2}", SyncStatus, OFM, FreqAdj),
            });
        }
    }

    public class Ptp1588SetTime : Ptp1588Commands
    {
        UInt32 _s;  // seconds
        UInt32 _ns; // nanoseconds


        protected override Commands _Command
        {
            get
            {
                return Commands.SetTime;
            }
        }

        public uint Seconds
        {
            set { _s = value; command.SetParameter(0, _s); }
        }

        public uint Nanoseconds
        {
            set { _ns = value; command.SetParameter(4, _ns); }
        }

        public Ptp1588SetTime(ICommunication sock)
            : base(sock)
        {
            // Seconds at 0 and nanoseconds at 4. A half that is never set is sent as zero.
            command.Parameter = new byte[8];
        }


        public Ptp1588SetTime(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[8];
        }

        /// <summary>
        /// Uses the same nine-digit zero-padded format as ToTimestampString.
        /// </summary>
        public override void CommandToString( ref System.Collections.Generic.List<System.Collections.Generic.List<string>> lines )
        {
            base.CommandToString(ref lines);

            lines.Add(new System.Collections.Generic.List<string>()
            { 
                string.Format("Time: {0}.{1,9:000000000}", _s, _ns)
            });
        }

    }
}
