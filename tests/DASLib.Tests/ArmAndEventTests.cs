using System;
using System.Linq;
using System.Threading;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;
using Status = RALMEDEX.DASLib.Command.SLICE.QueryArmAndTriggerStatus;

namespace DASLib.Tests
{
    public class ArmAndEventTests
    {
        /// <summary>
        /// Short aliases for the two command types most of these tests queue replies under.
        /// </summary>
        private const CommandPacket.CommandType ArmType = CommandPacket.CommandType.Arm;
        private const CommandPacket.CommandType EventType = CommandPacket.CommandType.EventData;

        /// <summary>Runs a command without parameters and checks its code on the wire.</summary>
        private static void Sends(RecorderStandIn rec, SliceCommandBase cmd, CommandPacket.CommandType type, byte code)
        {
            cmd.SyncExecute();
            Wire.Sent(rec, type, code, new byte[0]);
        }

        /// <summary>
        /// Runs the asynchronous Execute path and blocks until its callback fires. The callback
        /// stores the report, sets the event and returns Complete. Wait(5000) fails the test if no
        /// report arrives within five seconds. Because the report is read only after Set and Wait,
        /// the callback's write to got is visible here.
        /// </summary>
        private static QueryEventDataReport ExecuteAndWait(QueryEventDataBase cmd, object data)
        {
            var done = new ManualResetEventSlim();
            QueryEventDataReport got = null;
            cmd.Execute(r => { got = (QueryEventDataReport)r; done.Set(); return CommandReceiveAction.Complete; }, data);
            Assert.True(done.Wait(5000));
            return got;
        }

        /// <summary>A streamed download frame: start and end offsets (BE), then little-endian samples.</summary>
        private static byte[] StreamFrame(ushort seq, ulong start, ulong end, params ushort[] samples)
        {
            // Builds a frame as the recorder would stream it, under EventData command 7. The
            // parameter is the 8-byte start offset, then the 8-byte end offset, then each sample
            // with its low byte first. For example, 0x1234 becomes 0x34, 0x12.
            var p = new CommandPacket { Type = EventType, SequenceNumber = seq };
            p.SetCommand(7, "GetNextDownloadStreamDataSamples");
            p.Parameter = Wire.Cat(Wire.U64(start), Wire.U64(end), samples.SelectMany(s => new[] { (byte)s, (byte)(s >> 8) }).ToArray());
            // The CRCs are computed over the finished parameter, so any byte changed after this
            // point makes the frame fail its check. The corrupt-frame test depends on that.
            p.ComputeCRCs();
            return p.ToBytes();
        }

        /// <summary>The 37 bytes every arm status reply carries.</summary>
        private static byte[] StatusHead(byte armState, ushort faultBits)
        {
            // Byte count: five single bytes, a 4-byte rate, three 8-byte values and two 2-byte
            // values give 5+4+24+4 = 37. The status tests read back the 2 as ArmMode, 10000 as
            // EventSampleRate, 500000 as TotalSamples, 1234 as CurrentSample, 7 as EventNumber and
            // 999 as FaultSampleNumber.
            return Wire.Cat(armState, (byte)2, (byte)1, (byte)0, (byte)1, Wire.U32(10000), Wire.U64(500000),
                Wire.U64(1234), Wire.U16(7), Wire.U64(999), Wire.U16(faultBits));
        }

        /// <summary>
        /// Replies are keyed by type and code, so the failure queued for code 2 is consumed only by
        /// Disarm. Arm, with nothing queued, gets the Success echo.
        /// </summary>
        [Fact]
        public void ArmDisarmAndModeChangesSendTheirCodes()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(ArmType, 2, CommandStatus.CommandFail);
            var arm = new Arm(rec);
            var disarm = new Disarm(rec);
            Sends(rec, arm, ArmType, 1);
            Sends(rec, disarm, ArmType, 2);
            Sends(rec, new PrepareForDiagnostics(rec), ArmType, 6);
            Sends(rec, new PrepareForDataCollection(rec), ArmType, 7);
            Assert.Equal(CommandStatus.Success, arm.ResponseStatus);
            Assert.Equal(CommandStatus.CommandFail, disarm.ResponseStatus);
        }

        /// <summary>
        /// The reply is a leading byte 1 and then the float 42.5. The asserts expect that byte to
        /// surface as LastError CommandFail and the float as PercentComplete.
        /// </summary>
        [Fact]
        public void FlashEraseStartsAndReportsItsProgress()
        {
            var rec = new RecorderStandIn();
            Sends(rec, new BeginFlashErase(rec), ArmType, 8);
            rec.QueueReply(ArmType, 9, CommandStatus.Success, Wire.Cat((byte)1, Wire.F32(42.5f)));
            var query = new QueryFlashEraseStatus(rec);
            Sends(rec, query, ArmType, 9);
            Assert.Equal(CommandStatus.CommandFail, query.LastError);
            Assert.Equal(42.5f, query.PercentComplete);
        }

        /// <summary>
        /// Only the codes on the wire are checked; both commands receive the Success echo.
        /// </summary>
        [Fact]
        public void FaultCheckingIsSwitchedOnAndOff()
        {
            var rec = new RecorderStandIn();
            Sends(rec, new EnableFaultChecking(rec), ArmType, 3);
            Sends(rec, new DisableFaultChecking(rec), ArmType, 4);
        }

        /// <summary>
        /// The full reply is the 37-byte head followed by the optional tail: three floats, two u64,
        /// three tilt i16, a temperature float, six sensor i16, eight squib floats, four clock
        /// bytes and a u32 of extended faults. Fault bits 0x0011 yield two flags, and extended bits
        /// 0x80000001 yield ports 1 and 8. Arm state 1 reads as Armed.
        /// </summary>
        [Fact]
        public void ArmStatusIsReadWithAndWithoutItsOptionalTail()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(ArmType, 5, CommandStatus.Success, Wire.Cat(StatusHead(1, 0x0011),
                Wire.F32(12.5f), Wire.F32(3.25f), Wire.F32(87.5f), Wire.U64(1235), Wire.U64(400000),
                Wire.I16(-10), Wire.I16(20), Wire.I16(-30), Wire.F32(25.5f),
                Wire.I16(1), Wire.I16(-2), Wire.I16(3), Wire.I16(-4), Wire.I16(5), Wire.I16(-6),
                Wire.F32(2.1f), Wire.F32(2.2f), Wire.F32(2.3f), Wire.F32(2.4f),
                Wire.F32(17f), Wire.F32(5f), Wire.F32(3.3f), Wire.F32(-5f),
                (byte)1, (byte)0, (byte)1, (byte)0, Wire.U32(0x80000001)));
            var st = new Status(rec);
            Sends(rec, st, ArmType, 5);

            Assert.Equal(Status.ArmStates.Armed, st.ArmState);
            Assert.True(st.IsArmed && st.IsRecording && !st.IsTriggered && st.IsFaulted);
            Assert.Equal(2, st.ArmMode);
            Assert.Equal(10000u, st.EventSampleRate);
            Assert.Equal(500000UL, st.TotalSamples);
            Assert.Equal(1234UL, st.CurrentSample);
            Assert.Equal(7, st.EventNumber);
            Assert.Equal(999UL, st.FaultSampleNumber);
            Assert.Equal(new[] { Status.FaultFlags.IncomingStatusLineDropped, Status.FaultFlags.InputVoltageLow }, st.CurrentFaultFlags);
            Assert.Equal((12.5f, 3.25f, 87.5f), (st.InputVoltage, st.BackupVoltage, st.BatterySoc));
            Assert.Equal((1235UL, 400000UL), (st.ActualCurrentSample, st.MaxSampleAvailable));
            Assert.Equal(((short)-10, (short)20, (short)-30), (st.TiltSensorChannel1, st.TiltSensorChannel2, st.TiltSensorChannel3));
            Assert.Equal(25.5f, st.SystemTempC);
            Assert.Equal(new short[] { 1, -2, 3, -4, 5, -6 }, new[] { st.SensorChannelA, st.SensorChannelB,
                st.SensorChannelC, st.SensorChannelD, st.SensorChannelE, st.SensorChannelF });
            Assert.Equal(new[] { 2.1f, 2.2f, 2.3f, 2.4f, 17f, 5f, 3.3f, -5f }, new[] { st.SquibResistance1, st.SquibResistance2,
                st.SquibResistance3, st.SquibResistance4, st.SquibPowerP17V, st.SquibPowerP5V, st.SquibPowerP3p3V, st.SquibPowerN5V });
            Assert.Equal((true, false, true, false), (st.PtpFunctionEnable, st.AdcPtpClkEnable, st.PtpClkSyncStatus, st.AdcClkSyncStatus));
            var ext = new[] { Status.ExtendedFault.EXT_FAULT_TYPE_STATUSLINE_PORT_1_DROPPED, Status.ExtendedFault.EXT_FAULT_TYPE_STATUSLINE_PORT_8_DROPPED };
            Assert.Equal(ext, st.ExtendedFaultFlags);

            // The same instance again, without the tail: the optional readings go to zero, the
            // squib, clock and extended fault values stay, and the flag lists hold this reply only.
            rec.QueueReply(ArmType, 5, CommandStatus.Success, StatusHead(4, 0x0200));
            // Reusing the instance shows which fields are reset by a shorter reply and which keep
            // their old values. Arm state 4 reads as flash-clear, and fault bits 0x0200 alone
            // yield SquibResistanceOutOfRange.
            st.SyncExecute();
            Assert.True(st.IsFlashClear);
            Assert.Equal(new[] { Status.FaultFlags.SquibResistanceOutOfRange }, st.CurrentFaultFlags);
            Assert.Equal((0f, 0f, 0f, 0f), (st.InputVoltage, st.BackupVoltage, st.BatterySoc, st.SystemTempC));
            Assert.Equal((0UL, 0UL, (short)0, (short)0), (st.ActualCurrentSample, st.MaxSampleAvailable, st.TiltSensorChannel1, st.SensorChannelF));
            Assert.Equal((2.1f, true), (st.SquibResistance1, st.PtpFunctionEnable));
            Assert.Equal(ext, st.ExtendedFaultFlags);
        }

        /// <summary>
        /// Each reply stops partway through a field, so the field is left unread rather than filled
        /// from partial bytes.
        /// </summary>
        [Fact]
        public void TooShortArmStatusRepliesReadOnlyTheFieldsTheyHold()
        {
            var rec = new RecorderStandIn();
            var st = new Status(rec);
            // The single byte 0x41 after the head cannot hold the 4-byte InputVoltage, so the
            // value stays at its initial 0.
            rec.QueueReply(ArmType, 5, CommandStatus.Success, Wire.Cat(StatusHead(1, 0), (byte)0x41));
            st.SyncExecute();
            Assert.True(st.IsArmed);
            Assert.Equal(0f, st.InputVoltage);

            // The 4-byte float fits, but the three bytes after it are too few for BackupVoltage,
            // so only InputVoltage changes. Arm state 3 reads as diagnostics.
            rec.QueueReply(ArmType, 5, CommandStatus.Success, Wire.Cat(StatusHead(3, 0), Wire.F32(12.5f), (byte)0x40, (byte)0x50, (byte)0));
            st.SyncExecute();
            Assert.True(st.IsDiagnostics);
            Assert.Equal((12.5f, 0f), (st.InputVoltage, st.BackupVoltage));

            // A reply of one byte is not parsed at all.
            rec.QueueReply(ArmType, 5, CommandStatus.Success, (byte)1);
            // The one-byte reply leaves every field from the previous call in place, including
            // IsDiagnostics and 12.5.
            st.SyncExecute();
            Assert.True(st.IsDiagnostics);
            Assert.Equal(12.5f, st.InputVoltage);
        }

        /// <summary>
        /// With CheckTriggerForShort false the parameter is expected to be 0 then 1. The echoed
        /// Success reply raises neither short flag.
        /// </summary>
        [Fact]
        public void HardwareLinesAreInitialisedWithTheirShortChecks()
        {
            var rec = new RecorderStandIn();
            var init = new InitializeHardwareLines(rec) { CheckTriggerForShort = false };
            init.SyncExecute();
            Assert.Equal(ArmType, rec.LastRequest.Type);
            Assert.Equal(10, rec.LastRequest.GetCommand());
            Assert.Equal(new byte[] { 0, 1 }, rec.LastRequest.Parameter);
            Assert.False(init.StartRecordShorted || init.TriggerInputShorted);
        }

        /// <summary>
        /// Maps each failure status to the two short flags. BothLinesNotOpened sets both, and a
        /// plain CommandFail sets neither.
        /// </summary>
        [Fact]
        public void HardwareLineShortCodesSetTheirFlags()
        {
            var cases = new[]
            {
                (CommandStatus.CommandFailBothLinesShorted, true, false),
                (CommandStatus.CommandFailTriggerLineShorted, false, true),
                (CommandStatus.CommandFailBothLinesNotOpened, true, true),
                (CommandStatus.CommandFail, false, false),
            };
            foreach (var (status, start, trigger) in cases)
            {
                var rec = new RecorderStandIn();
                rec.QueueReply(ArmType, 10, status);
                var init = new InitializeHardwareLines(rec);
                init.SyncExecute();
                Assert.Equal((start, trigger), (init.StartRecordShorted, init.TriggerInputShorted));
            }
        }

        /// <summary>
        /// Code 12 under EventData; no parameter and no reply needed.
        /// </summary>
        [Fact]
        public void SoftwareTriggerGeneratesAnEvent()
        {
            var rec = new RecorderStandIn();
            Sends(rec, new GenerateEvent(rec), EventType, 12);
        }

        /// <summary>
        /// Both diagnostics go out under the Diagnostics type, as codes 21 and 22.
        /// </summary>
        [Fact]
        public void AutoArmAndReArmDiagnosticsRun()
        {
            var rec = new RecorderStandIn();
            Sends(rec, new RunAutoArmDiagnostics(rec), CommandPacket.CommandType.Diagnostics, 21);
            Sends(rec, new RunAutoReArmDiagnostics(rec), CommandPacket.CommandType.Diagnostics, 22);
        }

        /// <summary>
        /// The count 513 (0x0201) differs from its byte-swapped value 258, so a wrong byte order
        /// would fail the Count check.
        /// </summary>
        [Fact]
        public void EventListIsCountedAndReset()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(EventType, 2, CommandStatus.Success, Wire.U16(513));
            var count = new QueryTotalEventCount(rec);
            Sends(rec, count, EventType, 2);
            Assert.Equal(513, count.Count);
            Sends(rec, new ResetEventList(rec), EventType, 1);
        }

        /// <summary>
        /// Samples come back offset by 0x8000: 0x8000 reads as 0, 0x8005 as 5 and 0x7FFF as -1. The
        /// request carries a 2-byte event number, 8-byte first and last samples and a channel byte,
        /// here 0. Count is 3 for samples 100 through 102.
        /// </summary>
        [Fact]
        public void OneChannelDownloadIsReadAsSignedSamples()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(EventType, 4, CommandStatus.Success, Wire.Cat(Wire.U16(0x8000), Wire.U16(0x8005), Wire.U16(0x7FFF)));
            var dl = new QueryEventDataBase(rec) { EventNumber = 3, FirstSample = 100, LastSample = 102 };
            dl.SyncExecute();

            Assert.Equal(EventType, rec.LastRequest.Type);
            Assert.Equal(4, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(3), Wire.U64(100), Wire.U64(102), (byte)0), rec.LastRequest.Parameter);
            Assert.Equal((3, 1), (dl.Count, dl.ChannelsDownloaded));
            dl.GetChannelData(0, out short[] samples);
            Assert.Equal(new short[] { 0, 5, -1 }, samples);
        }

        [Fact]
        public void AllChannelDownloadHandsTheCallbackOneArrayPerChannel()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(EventType, 4, CommandStatus.Success, Wire.Cat(
                Wire.U16(0x8001), Wire.U16(0x8002), Wire.U16(0x8003),
                Wire.U16(0x7FFE), Wire.U16(0x8000), Wire.U16(0x9000)));
            // The reply words are interleaved by sample, three channels per sample. Channel 0 gets
            // 0x8001 and 0x7FFE (1 and -2), channel 1 gets 0x8002 and 0x8000, and channel 2 gets
            // 0x8003 and 0x9000 (3 and 0x1000).
            var dl = new QueryEventDataBase(rec) { EventNumber = 1, LastSample = 1, Channel = QueryEventDataBase.AllChannels };
            QueryEventDataReport report = ExecuteAndWait(dl, "mine");

            // Offset 18 is the channel byte, after the 2-byte event number and two 8-byte sample
            // numbers; AllChannels goes out as 0xFF.
            Assert.Equal(0xFF, rec.LastRequest.Parameter[18]);
            Assert.Equal((CommandStatus.Success, (object)"mine"), (report.Status, report.CallbackObject));
            Assert.Equal(new[] { new short[] { 1, -2 }, new short[] { 2, 0 }, new short[] { 3, 0x1000 } }, report.data);
            // GetRawIndexedData returns channel 1's words without the 0x8000 offset removed.
            dl.GetRawIndexedData(1, out ushort[] raw);
            Assert.Equal(new ushort[] { 0x8002, 0x8000 }, raw);
            // Channel 3 is one past the last of the three downloaded.
            Assert.Throws<ApplicationException>(() => dl.GetChannelData(3, out _));
        }

        [Fact]
        public void ReversedSampleRangeThrowsBeforeSending()
        {
            var rec = new RecorderStandIn();
            var dl = new QueryEventDataBase(rec) { FirstSample = 10, LastSample = 5 };
            Assert.Throws<ApplicationException>(() => dl.SyncExecute());
            Assert.Throws<ApplicationException>(() => dl.Execute(r => CommandReceiveAction.Complete, null));
            Assert.Empty(rec.Requests);
        }

        /// <summary>
        /// A non-Success reply is reported as plain CommandFail, and its payload is discarded: the
        /// report holds one empty array and Count is 0.
        /// </summary>
        [Fact]
        public void ErrorStatusInADownloadReportsAFailureWithNoData()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(EventType, 4, CommandStatus.CommandFailTriggerLineShorted, Wire.Cat(Wire.U16(0x8001), Wire.U16(0x8002)));
            var dl = new QueryEventDataBase(rec) { LastSample = 1 };
            QueryEventDataReport report = ExecuteAndWait(dl, null);
            Assert.Equal(CommandStatus.CommandFail, report.Status);
            Assert.Empty(Assert.Single(report.data));
            Assert.Equal(0, dl.Count);

            // The Ethernet data query keeps Data null when its reply fails.
            rec.QueueReply(EventType, 14, CommandStatus.CommandFail);
            var eth = new QueryEthernetEventData(rec) { EventID = 2, RequestByteCount = 10 };
            eth.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, eth.ResponseStatus);
            Assert.Null(eth.Data);
        }

        /// <summary>
        /// Start and end offsets are both 8 bytes and no channel byte follows, unlike the one-shot
        /// download request.
        /// </summary>
        [Fact]
        public void StreamedDownloadDropsRepeatedAndCorruptFrames()
        {
            var rec = new RecorderStandIn();
            var start = new StartDownloadStreamData(rec) { EventNumber = 2, FirstSample = 0, LastSample = 299 };
            start.SyncExecute();
            Assert.Equal(EventType, rec.LastRequest.Type);
            Assert.Equal(6, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(2), Wire.U64(0), Wire.U64(299)), rec.LastRequest.Parameter);

            // The four frames are a valid frame with sequence 10, the same frame again, a frame
            // with sequence 11 broken after its CRCs were computed, and a valid frame with
            // sequence 11.
            byte[] first = StreamFrame(10, 0, 1, 0x1234, 0xABCD);
            byte[] corrupt = StreamFrame(11, 2, 3, 0x0001, 0x0002);
            corrupt[10] ^= 0xFF;
            foreach (byte[] frame in new[] { first, first, corrupt, StreamFrame(11, 2, 3, 0x0101, 0x0202) })
            {
                rec.QueueFrame(CommandPacket.CommandType.Reserved, 0, frame);
            }
            var next = new GetNextDownloadStreamDataSamples(rec);
            var got = new DownloadByteConverter[4];
            for (int i = 0; i < got.Length; i++)
            {
                next.SyncExecute();
                // ProcessData turns the received frame into DlData. A repeated or corrupt frame
                // leaves DlData null.
                next.ProcessData();
                got[i] = next.DlData;
            }

            Assert.Equal((10, 0UL, 1UL), (got[0].SeqNumber, got[0].DlAdcStartOffset, got[0].DlAdcEndOffset));
            Assert.Equal(new ushort[] { 0x1234, 0xABCD }, got[0].DlData);
            // The repeated sequence 10 is dropped, and so is the corrupt frame.
            Assert.Null(got[1]);
            Assert.Null(got[2]);
            // The corrupt frame did not use up sequence 11, so the valid frame with that number is
            // still accepted. Its samples are read back with the low byte first.
            Assert.Equal((11, 2UL, 3UL), (got[3].SeqNumber, got[3].DlAdcStartOffset, got[3].DlAdcEndOffset));
            Assert.Equal(new ushort[] { 0x0101, 0x0202 }, got[3].DlData);
        }

        [Fact]
        public void UartEventInfoAndDataBlocks()
        {
            var rec = new RecorderStandIn();
            // Reply layout: event ID, data present, data downloaded and a reserved 0xFFFF word,
            // then total, trigger and fault byte counts, start and stop timestamps, baud rate and
            // a final u64 read as RSV.
            rec.QueueReply(EventType, 9, CommandStatus.Success, Wire.Cat(Wire.U16(5), Wire.U16(1), Wire.U16(1), Wire.U16(0xFFFF),
                Wire.U64(4096), Wire.U64(100), Wire.U64(200), Wire.U32(1111), Wire.U32(2222), Wire.U32(115200), Wire.U64(77)));
            var info = new QueryUartEventInfo(rec) { EventID = 5 };
            info.SyncExecute();
            Assert.Equal(9, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(5), (byte)0, (byte)0), rec.LastRequest.Parameter);
            Assert.Equal((5, 1, 1), (info.EventID, info.DataPresent, info.DataDownloaded));
            Assert.Equal((4096UL, 100UL, 200UL), (info.TotalByteCount, info.TriggerByteCount, info.FaultByteCount));
            Assert.Equal((1111u, 2222u, 115200u, 77UL), (info.UartStartTS, info.UartStopTS, info.Baudrate, info.RSV));

            // Six bytes asked for, four came: the payload is cut to what the reply carries.
            rec.QueueReply(EventType, 10, CommandStatus.Success, Wire.Cat(Wire.U16(5), Wire.U32(6), Wire.U64(100), (byte)1, (byte)2, (byte)3, (byte)4));
            // Six bytes are asked for but the reply carries four, so Data holds four and
            // Payload_Bytecount is rewritten to 4.
            var data = new QueryUartEventData(rec) { Event_ID = 5, Payload_Bytecount = 6, Offset_Bytecount = 100 };
            data.SyncExecute();
            Assert.Equal(10, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(5), Wire.U32(6), Wire.U64(100)), rec.LastRequest.Parameter);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, data.Data);
            Assert.Equal((4u, 100UL), (data.Payload_Bytecount, data.Offset_Bytecount));

            var set = new SetUartEventData(rec) { Event_ID = 5, Payload_Bytecount = 3, Offset_Bytecount = 8, Data = new byte[] { 9, 8, 7 } };
            set.SyncExecute();
            Assert.Equal(11, rec.LastRequest.GetCommand());
            // 2014 bytes is the 14-byte header (2+4+8) plus 2000 bytes of data space. The data
            // beyond the three given bytes is zero-filled, so byte 18 is checked as 0.
            Assert.Equal(2014, rec.LastRequest.Parameter.Length);
            Assert.Equal(Wire.Cat(Wire.U16(5), Wire.U32(3), Wire.U64(8), (byte)9, (byte)8, (byte)7, (byte)0), rec.LastRequest.Parameter[..18]);
        }

        [Fact]
        public void EthernetEventInfoAndDataBlocks()
        {
            var rec = new RecorderStandIn();
            // After the event ID and download flag come three 8-byte byte counts and two u32
            // words, which the asserts read back as the two entries of DataStartTimeStamp.
            rec.QueueReply(EventType, 13, CommandStatus.Success, Wire.Cat(Wire.U16(9), Wire.U16(1),
                Wire.U64(5000), Wire.U64(300), Wire.U64(400), Wire.U32(77), Wire.U32(88)));
            var info = new QueryEthernetEventInfo(rec) { EventID = 9 };
            info.SyncExecute();
            Assert.Equal(13, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(9), (byte)0, (byte)0), rec.LastRequest.Parameter);
            Assert.Equal((9, 1), (info.EventID, info.DataDownloaded));
            Assert.Equal((5000UL, 300UL, 400UL), (info.TotalByteCount, info.TriggerByteCount, info.FaultByteCount));
            Assert.Equal(new uint[] { 77, 88 }, info.DataStartTimeStamp);

            rec.QueueReply(EventType, 14, CommandStatus.Success, Wire.Cat(Wire.U16(9), Wire.U32(3), Wire.U64(64), (byte)0xAA, (byte)0xBB, (byte)0xCC));
            // On success the reply's bytes become Data, and the echoed offset 64 is kept in
            // StartDataOffsetBytes.
            var data = new QueryEthernetEventData(rec) { EventID = 9, RequestByteCount = 3, StartDataOffsetBytes = 64 };
            data.SyncExecute();
            Assert.Equal(14, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(9), Wire.U32(3), Wire.U64(64)), rec.LastRequest.Parameter);
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC }, data.Data);
            Assert.Equal(64UL, data.StartDataOffsetBytes);
        }
    }
}
