using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    public class Ptp1588Tests
    {
        /// <summary>
        /// Every queued reply and wire check in these tests uses this command type.
        /// </summary>
        private const CommandPacket.CommandType Ptp = CommandPacket.CommandType.Ptp1588;

        [Fact]
        public void SetsAndReadsModeAndReadsSyncStatus()
        {
            var rec = new RecorderStandIn();
            // The expected parameter is U16(1) then U16(2), so the clock type is sent as a 16-bit
            // value ahead of the delay mechanism.
            new Ptp1588SetMode(rec)
            {
                ClockType = Ptp1588Commands.PtpClockType.MasterTransparentClock,
                DelayMechanism = Ptp1588Commands.PtpDelayMechanism.P2P
            }.SyncExecute();
            Wire.Sent(rec, Ptp, 1, Wire.Cat(Wire.U16(1), Wire.U16(2)));

            // The reply must be queued before the getter runs. U16(2), U16(1) decodes to
            // BoundaryClock and E2E, so replies use the same field order as the setter's request.
            rec.QueueReply(Ptp, 2, CommandStatus.Success, Wire.Cat(Wire.U16(2), Wire.U16(1)));
            var mode = new Ptp1588GetMode(rec);
            mode.SyncExecute();
            Assert.Equal(2, rec.LastRequest.GetCommand());
            Assert.Equal(Ptp1588Commands.PtpClockType.BoundaryClock, mode.ClockType);
            Assert.Equal(Ptp1588Commands.PtpDelayMechanism.E2E, mode.DelayMechanism);

            // Sync status reply layout: one status byte, then OFM and FreqAdj as signed 32-bit
            // values; -1234 checks that the sign survives parsing.
            rec.QueueReply(Ptp, 4, CommandStatus.Success, Wire.Cat((byte)1, Wire.I32(-1234), Wire.I32(56789)));
            var sync = new Ptp1588GetSyncStatus(rec);
            sync.SyncExecute();
            Assert.Equal(4, rec.LastRequest.GetCommand());
            Assert.Equal(Ptp1588Commands.PtpSyncStatus.Synced, sync.SyncStatus);
            Assert.Equal(-1234, sync.OFM);
            Assert.Equal(56789, sync.FreqAdj);
        }

        [Fact]
        public void SetsAndReadsClockAndAutoTriggerTime()
        {
            var rec = new RecorderStandIn();
            // Set time (command 5) and set auto-trigger time (command 8) both send seconds then
            // nanoseconds as two 32-bit values.
            new Ptp1588SetTime(rec) { Seconds = 1700000000, Nanoseconds = 123456789 }.SyncExecute();
            Wire.Sent(rec, Ptp, 5, Wire.Cat(Wire.U32(1700000000), Wire.U32(123456789)));
            new Ptp1588SetAutoTriggerTime(rec) { Seconds = 1700000100, Nanoseconds = 500 }.SyncExecute();
            Wire.Sent(rec, Ptp, 8, Wire.Cat(Wire.U32(1700000100), Wire.U32(500)));

            rec.QueueReply(Ptp, 6, CommandStatus.Success, Wire.Cat(Wire.U32(1700000001), Wire.U32(987654321)));
            var time = new Ptp1588GetTime(rec);
            time.SyncExecute();
            Assert.Equal(6, rec.LastRequest.GetCommand());
            Assert.Equal(1700000001u, time.Seconds);
            Assert.Equal(987654321u, time.Nanoseconds);
            // Timestamp joins seconds and nanoseconds with a dot, padding nanoseconds to nine
            // digits.
            Assert.Equal("1700000001.987654321", time.Timestamp);

            rec.QueueReply(Ptp, 7, CommandStatus.Success, Wire.Cat(Wire.U32(1700000200), Wire.U32(250000000)));
            var trigger = new Ptp1588GetAutoTriggerTime(rec);
            trigger.SyncExecute();
            Assert.Equal(7, rec.LastRequest.GetCommand());
            Assert.Equal(1700000200u, trigger.Seconds);
            Assert.Equal(250000000u, trigger.Nanoseconds);
            Assert.Equal("1700000200.250000000", trigger.Timestamp);
        }

        [Fact]
        public void EnablesTimestampingAndReadsATimestamp()
        {
            var rec = new RecorderStandIn();
            new Ptp1588SetEnableTimestamping(rec) { Enable = true }.SyncExecute();
            // The Enable flag goes on the wire as a single byte, 1 for true.
            Wire.Sent(rec, Ptp, 10, new byte[] { 1 });

            // Timestamp reply layout: a validity byte, then seconds and nanoseconds.
            rec.QueueReply(Ptp, 9, CommandStatus.Success, Wire.Cat((byte)1, Wire.U32(42), Wire.U32(7)));
            var ts = new Ptp1588GetTimestamp(rec) { TimestampUnit = Ptp1588Commands.PtpTimestampUnits.Event };
            ts.SyncExecute();
            // The request is checked after execution; the Event unit is sent as the single byte 3.
            Wire.Sent(rec, Ptp, 9, new byte[] { 3 });
            Assert.True(ts.IsValid);
            Assert.Equal(42u, ts.Seconds);
            Assert.Equal(7u, ts.Nanoseconds);
            // 7 ns prints as 000000007, so the result is not mistaken for 0.7 s.
            Assert.Equal("42.000000007", ts.Timestamp);
        }

        [Fact]
        public void SetsAdcClockRunsAdjustmentAndReadsClockSyncCalibration()
        {
            var rec = new RecorderStandIn();
            new Ptp1588SetAdcClockFrequency(rec) { RequestedFrequency = 25000000 }.SyncExecute();
            Wire.Sent(rec, Ptp, 11, Wire.U32(25000000));
            new Ptp1588RunClockAdjustmentCalibration(rec) { Duration = 300, SaveAttribute = true }.SyncExecute();
            Wire.Sent(rec, Ptp, 12, Wire.Cat(Wire.U16(300), (byte)1));
            // With nothing set, the calibration defaults to Duration 60 and SaveAttribute false.
            new Ptp1588RunClockAdjustmentCalibration(rec).SyncExecute();
            Wire.Sent(rec, Ptp, 12, Wire.Cat(Wire.U16(60), (byte)0));

            // Reply fields in order: calibration status, PPS seconds and nanoseconds, IRIG-B
            // seconds and nanoseconds, delta time, IRIG-B adjust, then a 16-bit correction index.
            rec.QueueReply(Ptp, 15, CommandStatus.Success, Wire.Cat(Wire.U32(2), Wire.U32(100), Wire.U32(200),
                Wire.U32(101), Wire.U32(300), Wire.U32(400), Wire.U32(500), Wire.U16(9)));
            var cal = new ClocksyncCalibration(rec)
            {
                EventCMD = (byte)Ptp1588Commands.ClockSyncCalibrationCmds.Query,
                CalThread = 0x01020304,
                CalInitialAdjustment = 0x0A0B0C0D
            };
            cal.SyncExecute();
            // Query is sent as byte 3, followed by the thread and initial adjustment values and 39
            // zero bytes.
            Wire.Sent(rec, Ptp, 15, Wire.Cat((byte)3, Wire.U32(0x01020304), Wire.U32(0x0A0B0C0D), new byte[39]));
            Assert.Equal(2u, cal.CalibrationStatus);
            Assert.Equal("100.000000200", cal.PPSTimestamp);
            Assert.Equal("101.000000300", cal.IrigBTimestamp);
            Assert.Equal(400u, cal.DetlaTime);
            Assert.Equal(500u, cal.IrigbAdjust);
            Assert.Equal(9, cal.IrigbCorrectionIndex);
        }

        [Fact]
        public void SetsAndReadsSyncProfile()
        {
            var rec = new RecorderStandIn();
            new Ptp1588SetSyncProfile(rec) { Profile = 4 }.SyncExecute();
            // The profile byte is followed by 19 zero bytes, so the request is 20 bytes long.
            Wire.Sent(rec, Ptp, 13, Wire.Cat((byte)4, new byte[19]));

            // Profile reply layout: five single-byte fields, three padding bytes, then four signed
            // 32-bit lock and loss times.
            rec.QueueReply(Ptp, 14, CommandStatus.Success, Wire.Cat((byte)4, (byte)2, (byte)3, (byte)1, (byte)5,
                new byte[3], Wire.I32(1000), Wire.I32(2000), Wire.I32(3000), Wire.I32(-4000)));
            var get = new Ptp1588GetSyncProfile(rec);
            get.SyncExecute();
            Assert.Equal(14, rec.LastRequest.GetCommand());
            Assert.Equal(new byte[] { 4, 2, 3, 1, 5 },
                new[] { get.Profile, get.InputSyncSource, get.OutputSyncSource, get.SyncStatus, get.CurrentArmStatus });
            Assert.Equal(new[] { 1000, 2000, 3000, -4000 },
                new[] { get.SyncLockedSec, get.SyncLockedNanoSec, get.SyncLossSec, get.SyncLossNanoSec });
        }

        [Fact]
        public void AnErrorStatusLeavesTheParsedValuesAlone()
        {
            var rec = new RecorderStandIn();
            var time = new Ptp1588GetTime(rec);
            // The first, successful reply sets 11 s and 22 ns. The second reply fails and carries
            // different data, so the unchanged Timestamp shows that a failed reply is not parsed.
            rec.QueueReply(Ptp, 6, CommandStatus.Success, Wire.Cat(Wire.U32(11), Wire.U32(22)));
            time.SyncExecute();
            rec.QueueReply(Ptp, 6, CommandStatus.CommandFail, Wire.Cat(Wire.U32(99), Wire.U32(99)));
            time.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, time.ResponseStatus);
            Assert.Equal("11.000000022", time.Timestamp);

            // Short error replies and timeouts must not reach the parsers.
            rec.QueueReply(Ptp, 9, CommandStatus.CommandFail);
            var ts = new Ptp1588GetTimestamp(rec);
            ts.SyncExecute();
            Assert.False(ts.IsValid);
            // A null frame stands for no reply; the command ends with CommandStatus.Timeout and
            // CalibrationStatus keeps its default of 0.
            rec.QueueFrame(Ptp, 15, null);
            var cal = new ClocksyncCalibration(rec);
            cal.SyncExecute();
            Assert.Equal(CommandStatus.Timeout, cal.ResponseStatus);
            Assert.Equal(0u, cal.CalibrationStatus);
            // A failed reply with only two bytes, far shorter than the profile layout, must leave
            // Profile at 0.
            rec.QueueReply(Ptp, 14, CommandStatus.CommandFail, 1, 2);
            var profile = new Ptp1588GetSyncProfile(rec);
            profile.SyncExecute();
            Assert.Equal(0, profile.Profile);
        }

        [Fact]
        public void EachTimestampUnitGoesOnTheWire()
        {
            var rec = new RecorderStandIn();
            var units = new[]
            {
                Ptp1588Commands.PtpTimestampUnits.AutoTrigger, Ptp1588Commands.PtpTimestampUnits.AdcStart,
                Ptp1588Commands.PtpTimestampUnits.Event, Ptp1588Commands.PtpTimestampUnits.Pps
            };
            var sent = new List<byte>();
            foreach (var unit in units)
            {
                // Each reply echoes the unit value as its seconds field, so the Seconds assert
                // shows each getter parsed its own reply and not an earlier one.
                rec.QueueReply(Ptp, 9, CommandStatus.Success, Wire.Cat((byte)0, Wire.U32((uint)unit), Wire.U32(0)));
                var ts = new Ptp1588GetTimestamp(rec) { TimestampUnit = unit };
                ts.SyncExecute();
                // Each request's parameter bytes are appended here and compared all at once after
                // the loop.
                sent.AddRange(rec.LastRequest.Parameter);
                Assert.Equal((uint)unit, ts.Seconds);
            }
            Assert.Equal(new byte[] { 1, 2, 3, 5 }, sent);
        }

        [Fact]
        public void TimestampsPrintNanosecondsAsNineDigits()
        {
            Assert.Equal("5.000001200", Ptp1588Commands.ToTimestampString(5, 1200));
            Assert.Equal("0.000000000", Ptp1588Commands.ToTimestampString(0, 0));
            // uint.MaxValue checks that seconds print unsigned and that the largest nanosecond
            // value keeps nine digits.
            Assert.Equal("4294967295.999999999", Ptp1588Commands.ToTimestampString(uint.MaxValue, 999999999));
        }

        [Fact]
        public void ResponseLogsPrintEachValueOfItsOwn()
        {
            var rec = new RecorderStandIn();
            // Both replies are queued before either command runs, in the order the commands then
            // execute.
            rec.QueueReply(Ptp, 4, CommandStatus.Success, Wire.Cat((byte)1, Wire.I32(-5), Wire.I32(6)));
            var sync = new Ptp1588GetSyncStatus(rec);
            rec.QueueReply(Ptp, 14, CommandStatus.Success, Wire.Cat((byte)4, (byte)2, (byte)3, (byte)1, (byte)5,
                new byte[3], Wire.I32(1000), Wire.I32(2000), Wire.I32(3000), Wire.I32(4000)));
            var profile = new Ptp1588GetSyncProfile(rec);

            List<string> syncLog = ResponseLog(rec, "GetSyncStatus", sync.SyncExecute);
            List<string> profileLog = ResponseLog(rec, "GetClockSyncConfig", profile.SyncExecute);

            // Skip(1) drops the "Response ..." header line that ResponseLog keeps. The sync status
            // logs as one combined line, while the profile logs one value per line.
            Assert.Equal(new[] { "Status: Synced  OFM: -5 ns  Adj: 6" }, syncLog.Skip(1));
            Assert.Equal(new[] { "4", "2", "3", "1", "5", "1000", "2000", "3000", "4000" }, profileLog.Skip(1));
        }

        /// <summary>The lines logged for the reply to the last request, from "Response ..." on, without their prefix.</summary>
        private static List<string> ResponseLog(RecorderStandIn rec, string name, System.Action run)
        {
            // Trace.Listeners is process-wide. The listener is added only for the run and removed
            // in finally, even if run throws, so later tests cannot write into this list.
            var lines = new List<string>();
            var listener = new Collect(lines);
            Trace.Listeners.Add(listener);
            try
            {
                run();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // The prefix is the name plus the request's sequence number padded to eight digits,
            // for example "GetSyncStatus[00000012]: ". Filtering on it drops lines from other
            // requests, and SkipWhile drops the request lines logged before the response. The
            // prefix must be built after run, when LastRequest is the request just sent.
            string prefix = string.Format("{0}[{1:00000000}]: ", name, rec.LastRequest.SequenceNumber);
            return lines.Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length))
                .SkipWhile(l => !l.StartsWith("Response ")).ToList();
        }

        /// <summary>
        /// Collect stores every Write and WriteLine message as a separate entry; the lock guards
        /// the list in case trace calls arrive from more than one thread.
        /// </summary>
        private class Collect : TraceListener
        {
            private readonly List<string> _lines;
            public Collect(List<string> lines) { _lines = lines; }
            public override void Write(string message) { lock (_lines) _lines.Add(message); }
            public override void WriteLine(string message) { lock (_lines) _lines.Add(message); }
        }
    }
}
