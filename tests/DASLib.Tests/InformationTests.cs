/*
 * Tests for the information, QA-and-utility and firmware-update commands, run against a
 * RecorderStandIn. Each test queues a canned reply under a command type and number, runs the
 * command with SyncExecute, and uses Wire.Sent to check the request frame that was recorded. It
 * then checks the fields parsed from the reply. Replies are built from Wire helpers: Str gives a
 * padded fixed-width string, I16/U16/U32/U64 give integers, and Cat joins the pieces. Replies
 * queued for the same command are used in order, so two queued replies followed by two SyncExecute
 * calls show how a failure or timeout treats values parsed by the earlier success.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    public class InformationTests
    {
        /// <summary>
        /// Short aliases for the three command types; QueueReply and Wire.Sent need the type
        /// together with the command number.
        /// </summary>
        private const CommandPacket.CommandType Info = CommandPacket.CommandType.Information;
        private const CommandPacket.CommandType QA = CommandPacket.CommandType.QAandUtility;
        private const CommandPacket.CommandType Fw = CommandPacket.CommandType.FirmwareUpdate;

        /// <summary>
        /// Four no-parameter queries; the first three are Information commands 2, 5 and 6, and the
        /// bootloader version is FirmwareUpdate command 2.
        /// </summary>
        [Fact]
        public void IdentityAndVersionStrings()
        {
            var rec = new RecorderStandIn();
            // The reply bytes are 9 then 1, and Version takes only the first of them.
            rec.QueueReply(Info, 2, CommandStatus.Success, 9, 1);
            var proto = new QueryProtocolVersion(rec);
            proto.SyncExecute();
            Wire.Sent(rec, Info, 2, new byte[0]);
            Assert.Equal(9, proto.Version);

            // The version sits in a 12-byte padded field, and Version comes back as the bare
            // "3.1.4" without the padding.
            rec.QueueReply(Info, 5, CommandStatus.Success, Wire.Str("3.1.4", 12));
            var fw = new QueryFirmwareVersion(rec);
            fw.SyncExecute();
            Wire.Sent(rec, Info, 5, new byte[0]);
            Assert.Equal("3.1.4", fw.Version);

            rec.QueueReply(Info, 6, CommandStatus.Success, Wire.Str("SP0042", 16));
            var sn = new QuerySerialNumber(rec);
            sn.SyncExecute();
            Wire.Sent(rec, Info, 6, new byte[0]);
            Assert.Equal("SP0042", sn.SerialNumber);

            rec.QueueReply(Fw, 2, CommandStatus.Success, Wire.Str("BL-7", 8));
            var bl = new QueryBootloaderVersion(rec);
            bl.SyncExecute();
            Wire.Sent(rec, Fw, 2, new byte[0]);
            Assert.Equal("BL-7", bl.Version);
        }

        /// <summary>
        /// The request carries the channel list as its parameter, and NumberOfStackChannels follows
        /// that list's length.
        /// </summary>
        [Fact]
        public void SystemInformationRecordForAChannelList()
        {
            var rec = new RecorderStandIn();
            // The 68 bytes are: SN 4, SW 2, HW 1, TC_Type 1, four 16-bit ranges (8), then OFFSET,
            // GAIN and CORRECT_FACTOR at 16 bytes (8 shorts) each, then FILTER_DELAY 2 and
            // CALIBRATION_DATE 2, giving 16 + 48 + 4.
            byte[] reply = Wire.Cat(new byte[] { 1, 2, 3, 4 }, new byte[] { 5, 6 }, (byte)7, (byte)8,
                Wire.I16(-100), Wire.I16(100), Wire.I16(-2000), Wire.I16(2000),
                Wire.I16(0x0102), Wire.I16(-3), new byte[12],
                Wire.I16(0x0304), new byte[12], Wire.I16(-5),
                Wire.I16(0x0506), new byte[12], Wire.I16(-7),
                Wire.I16(-9), Wire.U16(0xABCD));
            Assert.Equal(68, reply.Length);
            rec.QueueReply(Info, 24, CommandStatus.Success, reply);
            // Three channels, so the parameter is the three bytes 3, 5, 7.
            var cmd = new QuerySystemInfo(rec) { StackChannelList = new byte[] { 3, 5, 7 } };
            cmd.SyncExecute();

            Wire.Sent(rec, Info, 24, new byte[] { 3, 5, 7 });
            Assert.Equal(3, cmd.NumberOfStackChannels);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, cmd.SN);
            Assert.Equal(new byte[] { 5, 6 }, cmd.SW);
            Assert.Equal(7, cmd.HW);
            Assert.Equal(8, cmd.TC_Type);
            Assert.Equal(new short[] { -100, 100, -2000, 2000 }, new[] { cmd.RANG_ROW1_MIN, cmd.RANG_ROW1_MAX, cmd.RANG_ROW2_MIN, cmd.RANG_ROW2_MAX });
            // The nonzero values are at index 0 and index 1 here, and at index 0 and 7 in the next
            // two arrays, so a shifted or reordered 8-short array would fail.
            Assert.Equal(new short[] { 0x0102, -3, 0, 0, 0, 0, 0, 0 }, cmd.OFFSET);
            Assert.Equal(new short[] { 0x0304, 0, 0, 0, 0, 0, 0, -5 }, cmd.GAIN);
            Assert.Equal(new short[] { 0x0506, 0, 0, 0, 0, 0, 0, -7 }, cmd.CORRECT_FACTOR);
            Assert.Equal(-9, cmd.FILTER_DELAY);
            Assert.Equal(0xABCD, cmd.CALIBRATION_DATE);
        }

        /// <summary>
        /// Builds one 24-byte stack record: address, group and type bytes, a 16-byte serial and a
        /// 5-byte firmware string.
        /// </summary>
        private static byte[] Module(byte address, byte group, byte type, string serial, string firmware)
        {
            return Wire.Cat(address, group, type, Wire.Str(serial, 16), Wire.Str(firmware, 5));
        }

        [Fact]
        public void StackContentsListsEveryModule()
        {
            var rec = new RecorderStandIn();
            // Three 24-byte records are followed by 10 zero bytes, which is less than a record,
            // and SliceCount still comes out as 3.
            rec.QueueReply(Info, 1, CommandStatus.Success, Wire.Cat(
                Module(0, 1, (byte)SliceTypes.TypeNames.BASE, "BA001", "1.0"),
                Module(1, 1, (byte)SliceTypes.TypeNames.BRIDGE, "BR017", "2.1"),
                Module(2, 3, (byte)SliceTypes.TypeNames.IEPE, "IE123", "3.2"),
                new byte[10]));
            var cmd = new QueryStackContents(rec);
            cmd.SyncExecute();

            Wire.Sent(rec, Info, 1, new byte[0]);
            Assert.Equal(3, cmd.SliceCount);
            Assert.Equal(new byte[] { 0, 1, 2 }, cmd.SliceAddress);
            Assert.Equal(new byte[] { 1, 1, 3 }, cmd.SliceGroup);
            Assert.Equal(SliceTypes.TypeNames.IEPE, (SliceTypes.TypeNames)cmd.SliceType[2]);
            Assert.Equal(new[] { "BA001", "BR017", "IE123" }, cmd.SerialNumber);
            Assert.Equal(new[] { "1.0", "2.1", "3.2" }, cmd.FirmwareVersion);
        }

        [Fact]
        public void RecorderClockIsMillisecondsFromYearOne()
        {
            var rec = new RecorderStandIn();
            // A DateTime tick is 100 ns, so dividing Ticks by 10000 gives whole milliseconds since
            // 0001-01-01, the unit the recorder reports.
            ulong ms = (ulong)(new DateTime(2024, 5, 6, 7, 8, 9, 250).Ticks / 10000);
            rec.QueueReply(QA, 12, CommandStatus.Success, Wire.U64(ms));
            var cmd = new QueryTime(rec);
            cmd.SyncExecute();

            Wire.Sent(rec, QA, 12, new byte[0]);
            // The 250 ms survive the round trip, so the parser keeps millisecond precision.
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, 250), cmd.Value);
        }

        [Fact]
        public void CommunicationTestKeepsTheEchoLength()
        {
            var rec = new RecorderStandIn();
            // The reply is one byte shorter than the 300 requested.
            rec.QueueReply(QA, 17, CommandStatus.Success, new byte[299]);
            var cmd = new TestCommunication(rec) { ResponseLength = 300 };
            cmd.SyncExecute();

            // The requested length goes out as a U16 parameter.
            Wire.Sent(rec, QA, 17, Wire.U16(300));
            // ActualLength counts the bytes that arrived (299), not ResponseLength.
            Assert.Equal(299, cmd.ActualLength);
        }

        [Fact]
        public void FirmwareModeQuery()
        {
            var rec = new RecorderStandIn();
            // Mode byte 2 maps to FirmwareMode.BLL.
            rec.QueueReply(Fw, 8, CommandStatus.Success, 2);
            var cmd = new QueryInFirmwareUpdateMode(rec);
            cmd.SyncExecute();

            Wire.Sent(rec, Fw, 8, new byte[0]);
            Assert.Equal(FirmwareUpdateCommands.FirmwareMode.BLL, cmd.Mode);
            // Being in BLL mode counts as update mode, while the FW and BL checks stay false.
            Assert.True(cmd.InUpdateMode && cmd.IsBllMode);
            Assert.False(cmd.IsFwMode || cmd.IsBlMode);
        }

        /// <summary>
        /// No reply is queued, yet the test expects Success, and the request carries no parameter.
        /// </summary>
        [Fact]
        public void RebootSendsNoParameter()
        {
            var rec = new RecorderStandIn();
            var cmd = new Reboot(rec);
            cmd.SyncExecute();

            Wire.Sent(rec, Fw, 7, new byte[0]);
            Assert.Equal(CommandStatus.Success, cmd.ResponseStatus);
        }

        [Fact]
        public void SwitchToUpdateModeThenBegin() // FW-1
        {
            var rec = new RecorderStandIn();
            new SwitchToFirmwareUpdateMode(rec).SyncExecute();
            Wire.Sent(rec, Fw, 3, new byte[0]);

            // The begin command gets a CommandFail reply with no payload; that status is reported
            // in ResponseStatus rather than thrown.
            rec.QueueReply(Fw, 4, CommandStatus.CommandFail);
            var begin = new BeginFirmwareUpdate(rec);
            begin.SyncExecute();
            Wire.Sent(rec, Fw, 4, new byte[0]);
            Assert.Equal(CommandStatus.CommandFail, begin.ResponseStatus);
        }

        [Fact]
        public void UpdateBlockSizeIsReadAndLoggedWithTheReplyStatus() // FW-2
        {
            var rec = new RecorderStandIn();
            // The block size arrives as a 16-bit value.
            rec.QueueReply(Fw, 1, CommandStatus.Success, Wire.U16(1024));
            var cmd = new QueryFirmwareUpdateBlockSize(rec);
            cmd.SyncExecute();

            Wire.Sent(rec, Fw, 1, new byte[0]);
            Assert.Equal(1024, cmd.BlockSize);
            var lines = new List<List<string>>();
            // ResponseToString appends rows of cells to the list; the first cell names the class
            // and the reply status.
            cmd.ResponseToString(ref lines);
            Assert.StartsWith("Response QueryFirmwareUpdateBlockSize, status Success", lines[0][0]);
        }

        /// <summary>
        /// One ProgramFirmwareUpdateBlock instance is reused. Its properties persist between
        /// executions, and each frame is U32 address, U16 size, U16 CRC, U16 Upper flag (0 or 1),
        /// then the data.
        /// </summary>
        [Fact]
        public void ProgramBlocksWithOneInstanceThenFinish() // FW-3
        {
            var rec = new RecorderStandIn();
            var block = new ProgramFirmwareUpdateBlock(rec);
            block.BlockBaseAddress = 0x00010000;
            block.Data = new byte[] { 0x11, 0x22, 0x33, 0x44 };
            block.BlockCRC16 = 0xBEEF;
            block.SyncExecute();
            Wire.Sent(rec, Fw, 5, Wire.Cat(Wire.U32(0x00010000), Wire.U16(4), Wire.U16(0xBEEF), Wire.U16(0), (byte)0x11, (byte)0x22, (byte)0x33, (byte)0x44));

            // The next block of the same instance: same size, then a shorter last one.
            block.BlockBaseAddress = 0x00010004;
            block.Data = new byte[] { 0x55, 0x66, 0x77, 0x88 };
            block.BlockCRC16 = 0xCAFE;
            block.Upper = true;
            // With Upper set, the fourth field becomes 1.
            block.SyncExecute();
            Wire.Sent(rec, Fw, 5, Wire.Cat(Wire.U32(0x00010004), Wire.U16(4), Wire.U16(0xCAFE), Wire.U16(1), (byte)0x55, (byte)0x66, (byte)0x77, (byte)0x88));
            // BlockSize follows Data.Length, so a 1-byte last block sends size 1 while address and
            // CRC keep their previous values.
            block.Data = new byte[] { 0x99 };
            block.SyncExecute();
            Assert.Equal(1, block.BlockSize);
            Wire.Sent(rec, Fw, 5, Wire.Cat(Wire.U32(0x00010004), Wire.U16(1), Wire.U16(0xCAFE), Wire.U16(1), (byte)0x99));
            // Clearing Upper sends the same block again with flag 0.
            block.Upper = false;
            block.SyncExecute();
            Wire.Sent(rec, Fw, 5, Wire.Cat(Wire.U32(0x00010004), Wire.U16(1), Wire.U16(0xCAFE), Wire.U16(0), (byte)0x99));

            // The finish command sends only the whole-image CRC as a U16.
            var finish = new FinishFirmwareUpdate(rec) { ImageCRC16 = 0x1234 };
            finish.SyncExecute();
            Wire.Sent(rec, Fw, 6, Wire.U16(0x1234));
        }

        [Fact]
        public void SliceProStackFirmwareImageLoadStartAndModes() // FW-4
        {
            var rec = new RecorderStandIn();
            // The load frame is a 16-bit field (20 here), the 32-bit StartByteCount, then the
            // data; Size reports the 3 data bytes.
            var load = new Load_SliceProStackFirmwareImage(rec) { StartByteCount = 800 };
            load.Data = new byte[] { 0xA1, 0xA2, 0xA3 };
            load.SyncExecute();
            Wire.Sent(rec, Fw, 9, Wire.Cat(Wire.U16(20), Wire.U32(800), (byte)0xA1, (byte)0xA2, (byte)0xA3));
            Assert.Equal(3, load.Size);

            new Start_SliceProStackFirmwareUpdate(rec).SyncExecute();
            Wire.Sent(rec, Fw, 12, new byte[0]);

            // With sliceModuleCount 3, the three mode bytes are sent unchanged as the parameter.
            var set = new Set_SliceProStackFirmwareUpdateMode(rec) { sliceModuleCount = 3 };
            set.SliceModuledateMode = new byte[] { 0, 1, 2 };
            set.SyncExecute();
            Wire.Sent(rec, Fw, 15, new byte[] { 0, 1, 2 });

            // The get reply has four mode bytes, so sliceModuleCount becomes 4 from the reply
            // length.
            rec.QueueReply(Fw, 14, CommandStatus.Success, 2, 0, 1, 1);
            var get = new Get_SliceProStackFirmwareUpdateMode(rec);
            get.SyncExecute();
            Wire.Sent(rec, Fw, 14, new byte[0]);
            Assert.Equal(4, get.sliceModuleCount);
            Assert.Equal(new byte[] { 2, 0, 1, 1 }, get.SliceModuledateMode);
        }

        /// <summary>
        /// Each class treats a failed reply differently, as the checks below show.
        /// </summary>
        [Fact]
        public void ErrorStatusKeepsOrResetsFieldsAsEachClassSays()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(Info, 1, CommandStatus.Success, Wire.Cat(Module(0, 1, 0, "A", "1"), Module(1, 1, 1, "B", "2")));
            rec.QueueReply(Info, 1, CommandStatus.CommandFail, Module(5, 5, 5, "C", "3"));
            var stack = new QueryStackContents(rec);
            stack.SyncExecute();
            stack.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, stack.ResponseStatus);
            // For QueryStackContents, a CommandFail reply sets SliceCount to 0 but leaves the
            // serials of the earlier successful reply, not "C".
            Assert.Equal(0, stack.SliceCount);
            Assert.Equal(new[] { "A", "B" }, stack.SerialNumber);

            rec.QueueReply(Info, 2, CommandStatus.Success, 7);
            rec.QueueReply(Info, 2, CommandStatus.CommandFail, 8);
            var proto = new QueryProtocolVersion(rec);
            proto.SyncExecute();
            proto.SyncExecute();
            // QueryProtocolVersion keeps 7 from the success and ignores the 8 carried by the
            // failed reply.
            Assert.Equal(7, proto.Version);

            rec.QueueReply(Info, 5, CommandStatus.CommandFail, Wire.Str("9.9", 4));
            var fw = new QueryFirmwareVersion(rec);
            fw.SyncExecute();
            // QueryFirmwareVersion leaves Version empty when the reply fails, even though the
            // reply carries "9.9".
            Assert.Equal(string.Empty, fw.Version);

            rec.QueueReply(Fw, 14, CommandStatus.Success, 1, 2);
            rec.QueueReply(Fw, 14, CommandStatus.CommandFail, 0, 0, 0);
            var get = new Get_SliceProStackFirmwareUpdateMode(rec);
            get.SyncExecute();
            get.SyncExecute();
            // The mode array keeps the two bytes of the earlier success rather than the three from
            // the failed reply.
            Assert.Equal(new byte[] { 1, 2 }, get.SliceModuledateMode);
        }

        [Fact]
        public void TimeoutLeavesTheParsedValues()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(QA, 12, CommandStatus.Success, Wire.U64(1500));
            // QueueFrame with null gives the second execution no reply, so it ends with Timeout.
            rec.QueueFrame(QA, 12, null);
            var time = new QueryTime(rec, 10);
            time.SyncExecute();
            time.SyncExecute();
            Assert.Equal(CommandStatus.Timeout, time.ResponseStatus);
            // The time parsed from 1500 ms, 00:00:01.500 on day one, stays after the timeout.
            Assert.Equal(new DateTime(1, 1, 1, 0, 0, 1, 500), time.Value);

            rec.QueueFrame(Fw, 1, null);
            // These three commands are fresh instances, so the checks show their starting values
            // after a timeout: 0, 0, and 0 with a null serial list.
            var size = new QueryFirmwareUpdateBlockSize(rec, 10);
            size.SyncExecute();
            Assert.Equal(CommandStatus.Timeout, size.ResponseStatus);
            Assert.Equal(0, size.BlockSize);

            rec.QueueFrame(QA, 17, null);
            var echo = new TestCommunication(rec, 10) { ResponseLength = 8 };
            echo.SyncExecute();
            Assert.Equal(0, echo.ActualLength);

            rec.QueueFrame(Info, 1, null);
            var stack = new QueryStackContents(rec, 10);
            stack.SyncExecute();
            Assert.Equal(0, stack.SliceCount);
            Assert.Null(stack.SerialNumber);
        }

        [Fact]
        public void InputChecks()
        {
            var rec = new RecorderStandIn();
            // An empty list and two-entry lists are accepted.
            var info = new QuerySystemInfo(rec) { StackChannelList = new byte[0] };
            info.StackChannelList = new byte[] { 1, 2 };
            info.StackChannelList = new byte[] { 3, 4 };
            // After {3,4}, assigning {1,2,3} throws, and the list stays {3,4}, as the sent
            // parameter shows.
            Assert.Throws<ApplicationException>(() => info.StackChannelList = new byte[] { 1, 2, 3 });
            rec.QueueReply(Info, 24, CommandStatus.CommandFail);
            info.SyncExecute();
            Assert.Equal(new byte[] { 3, 4 }, rec.LastRequest.Parameter);

            // A Success reply of 40 bytes, shorter than the 68-byte record, makes SyncExecute
            // throw an ArgumentException or a subclass.
            rec.QueueReply(Info, 24, CommandStatus.Success, new byte[40]);
            Assert.ThrowsAny<ArgumentException>(() => info.SyncExecute());

            var load = new Load_SliceProStackFirmwareImage(rec);
            load.Data = new byte[400];
            load.SyncExecute();
            // 400 data bytes plus the 2-byte and 4-byte header fields give 406, the largest
            // accepted; one more byte throws when Data is set.
            Assert.Equal(406, rec.LastRequest.ParameterLength);
            Assert.Throws<ArgumentOutOfRangeException>(() => load.Data = new byte[401]);

            var set = new Set_SliceProStackFirmwareUpdateMode(rec) { sliceModuleCount = 3 };
            // The mode array must hold sliceModuleCount bytes; two bytes against a count of 3
            // throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => set.SliceModuledateMode = new byte[] { 1, 2 });
        }
    }
}
