/*
 * Drives the diagnostic and QA command classes against RecorderStandIn. Each test queues a reply
 * for a command type and number, runs SyncExecute, and passes Sent the expected type, command and
 * request parameter. It then checks the fields parsed from the reply. The local helpers and the
 * Wire functions build big-endian payloads. BIST and NAND replies are instead built as
 * little-endian 16-bit words with Le16. The later tests cover malformed replies, channel lists
 * whose size disagrees with other arrays, and failed or timed-out replies, where some classes keep
 * earlier values and others clear them.
 */
using System;
using System.Linq;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.DASLib.Communication;
using SliceStandIn;
using Xunit;
using static DASLib.Tests.Wire;

namespace DASLib.Tests
{
    public class DiagnosticsTests
    {
        /// <summary>
        /// Shorthands for the two command types that all requests here use, apart from the NAND
        /// query.
        /// </summary>
        private const CommandPacket.CommandType Diag = CommandPacket.CommandType.Diagnostics;
        private const CommandPacket.CommandType QA = CommandPacket.CommandType.QAandUtility;

        /// <summary>
        /// Packs each 16-bit word high byte first through I16, so BE(1, 2) gives 0, 1, 0, 2.
        /// </summary>
        private static byte[] BE(params short[] words)
        {
            return words.SelectMany(I16).ToArray();
        }

        /// <summary>
        /// Packs each float as four bytes through F32, one after another in argument order.
        /// </summary>
        private static byte[] Floats(params float[] values)
        {
            return values.SelectMany(F32).ToArray();
        }

        [Fact]
        public void MeasureOneDiagnosticChannelPerModel()
        {
            var rec = new RecorderStandIn();
            // The TC variant picks its channel through ChannelTC rather than Channel, and still
            // sends one channel byte.
            var bridgeTc = new MeasureBridgeDiagnosticChannel(rec) { ChannelTC = MeasureBridgeDiagnosticChannel.BridgeDiagnosticChannelListTC.TC_ONBOARD_TEMP };
            var cases = new (MeasureDiagnosticChannel cmd, byte channel)[]
            {
                (new MeasureBaseDiagnosticChannel(rec) { Channel = MeasureBaseDiagnosticChannel.BaseDiagnosticChannelList.RTC_VBAT }, 0x0F),
                (new MeasurePowerProDiagnosticChannel(rec) { Channel = MeasurePowerProDiagnosticChannel.PowerProDiagnosticChannelList.ChannelStatus }, 0x1A),
                (new MeasureTomBaseDiagnosticChannel(rec) { Channel = MeasureTomBaseDiagnosticChannel.TomBaseDiagnosticChannelList.PowerMinus5V }, 7),
                (new MeasureBridgeDiagnosticChannel(rec) { Channel = MeasureBridgeDiagnosticChannel.BridgeDiagnosticChannelList.ExcitationA }, 11),
                (bridgeTc, 7),
                (new MeasureIEPEDiagnosticChannel(rec) { DiagnosticField = MeasureIEPEDiagnosticChannel.IEPEDiagnosticChannelList.IM_24VPowerSupply }, 5),
                (new MeasureS6DBDiagnosticChannel(rec) { Channel = MeasureS6DBDiagnosticChannel.S6DBDiagnosticChannelList.DiagPort4Current }, 125),
                (new MeasureSPDBDiagnosticChannel(rec) { Channel = MeasureSPDBDiagnosticChannel.BaseDiagnosticChannelList.DIAGNOSTICS_CHANNEL__TEMPERATURE3 }, 131),
            };
            // Each reply echoes the channel byte and then one float. Using channel + 0.25 gives
            // each case its own value, for example 0x0F gives 15.25, so a parser that reads the
            // wrong offset or keeps an old value fails.
            foreach (var (cmd, channel) in cases)
            {
                float value = channel + 0.25f;
                rec.QueueReply(Diag, 1, CommandStatus.Success, Cat(channel, F32(value)));
                cmd.SyncExecute();
                // The expected request parameter is exactly the one channel byte that the enum
                // selected.
                Sent(rec, Diag, 1, new[] { channel });
                Assert.Equal(value, cmd.Measurement);
            }
        }

        [Fact]
        public void MeasureAllDiagnosticChannelsInOneReply()
        {
            var rec = new RecorderStandIn();
            // MinimumProtocolVersion comes from the recorder's per-command table, so the 9 set
            // here must show up on the command.
            rec.MinProto[ProtocolLimited.Commands.UPDATE_SYSTEMHEALTH] = 9;
            var power = new MeasurePowerProAllDiagnosticChannel(rec);
            Assert.Equal(9, power.MinimumProtocolVersion);
            // Status word 0x654321: channel c holds the nibble c+1 (OutputBattery 0).
            float[] values = Enumerable.Range(0, 26).Select(i => i + 0.5f).Append(0x654321).ToArray();
            // The reply is a count byte of 27 followed by 27 floats. The status word travels as a
            // float, which holds 0x654321 exactly because the value is below 2^24.
            rec.QueueReply(Diag, 31, CommandStatus.Success, Cat((byte)27, Floats(values)));
            power.SyncExecute();
            Sent(rec, Diag, 31, new byte[0]);
            // Index 0 maps to InputAmphenolVoltage, index 15 to BatterySOC and index 25 to the
            // total output current, each holding i + 0.5.
            Assert.Equal(0.5f, power.InputAmphenolVoltage);
            Assert.Equal(15.5f, power.BatterySOC);
            Assert.Equal(25.5f, power.CalculateTotalOUT_CURRENT_A);
            var st = new[] { power.InputAmphenolChannelStatus, power.InputLemoChannelStatus, power.InputLemoWETCHARGERStatus,
                power.OutputAmphenolStatus, power.OutputLemoStatus, power.OutputWETStatus, power.OutputBatteryStatus };
            // Each channel's flags form one nibble, with Fault 1, Protection 2, CurrentOutOfRange
            // 4 and VoltageOutOfRange 8. The lowest nibble of 0x654321 is 1, so InputAmphenol has
            // Fault alone, and the nibbles then rise by one per channel.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 0 },
                st.Select(s => (s.Fault ? 1 : 0) | (s.Protection ? 2 : 0) | (s.CurrentOutOfRange ? 4 : 0) | (s.VoltageOutOfRange ? 8 : 0)));
            // A status word with bit 31 set keeps its bits.
            values[26] = 0x80654300;
            // 0x80654300 has its low eight bits clear, so the float keeps every bit even though
            // the value is above 2^24. Its low nibble is now 0, so the first channel's Fault
            // clears, while bit 31 sets RalmedexEventInput.
            rec.QueueReply(Diag, 31, CommandStatus.Success, Cat((byte)27, Floats(values)));
            power.SyncExecute();
            Assert.True(power.RalmedexEventInput);
            Assert.False(power.RalmedexStartInput || power.InputAmphenolChannelStatus.Fault);

            // The SPDB form returns all 33 floats in Value, unsplit, after a count byte of 33.
            var spdb = new MeasureSPDBAllDiagnosticChannel(rec);
            float[] spdbValues = Enumerable.Range(0, 33).Select(i => i * 1.5f).ToArray();
            rec.QueueReply(Diag, 31, CommandStatus.Success, Cat((byte)33, Floats(spdbValues)));
            spdb.SyncExecute();
            Assert.Equal(spdbValues, spdb.Value);
        }

        [Fact]
        public void ShuntCalSignalAndTcResultsPerChannel()
        {
            var rec = new RecorderStandIn();
            // Target and actual deflection alternate per channel: 10 and 9.5 for channel 1, then
            // 20 and 19.75 for channel 3.
            var shunt = new QueryChannelShuntResults(rec) { StackChannelList = new byte[] { 1, 3 } };
            rec.QueueReply(Diag, 2, CommandStatus.Success, Floats(10f, 9.5f, 20f, 19.75f));
            shunt.SyncExecute();
            Sent(rec, Diag, 2, new byte[] { 1, 3 });
            Assert.Equal(new[] { 10f, 20f }, shunt.TargetDeflectionMV);
            Assert.Equal(new[] { 9.5f, 19.75f }, shunt.ActualDeflectionMV);

            // Same interleaved layout as the shunt results, under command 9.
            var cal = new QueryChannelCalSignalResults(rec) { StackChannelList = new byte[] { 2, 4 } };
            rec.QueueReply(Diag, 9, CommandStatus.Success, Floats(1f, 1.25f, 2f, 2.5f));
            cal.SyncExecute();
            Sent(rec, Diag, 9, new byte[] { 2, 4 });
            Assert.Equal(new[] { 1f, 2f }, cal.TargetMV);
            Assert.Equal(new[] { 1.25f, 2.5f }, cal.ActualMV);

            // No reply is queued; only the request carrying the channel list is checked.
            new DiagnosShuntDACs(rec) { StackChannelList = new byte[] { 5, 6 } }.SyncExecute();
            Sent(rec, Diag, 8, new byte[] { 5, 6 });

            // The TC shunt reply has one byte per listed channel, so eight channels read eight
            // bytes and two channels read two.
            byte[] eight = { 0, 1, 2, 3, 4, 5, 6, 7 };
            var tcShunt = new QueryChannelTcShunt(rec) { StackChannelList = eight };
            rec.QueueReply(Diag, 2, CommandStatus.Success, 10, 11, 12, 13, 14, 15, 16, 17);
            tcShunt.SyncExecute();
            Sent(rec, Diag, 2, eight);
            Assert.Equal(new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 }, tcShunt.shuntvalue);
            var twoShunts = new QueryChannelTcShunt(rec) { StackChannelList = new byte[] { 0, 1 } };
            rec.QueueReply(Diag, 2, CommandStatus.Success, 10, 11);
            twoShunts.SyncExecute();
            Assert.Equal(new byte[] { 10, 11 }, twoShunts.shuntvalue);

            var info = new QueryChannelTcInfor(rec) { StackChannelList = new byte[] { 0, 1 } };
            // The TC info reply has four serial bytes, four single-byte fields, four 16-bit range
            // limits, eight offsets, eight gains, eight correction factors and a 16-bit filter
            // delay, 66 bytes in all. The -1 gain shows the words are read as signed.
            rec.QueueReply(Diag, 2, CommandStatus.Success, Cat(Str("SN12", 4), 3, 4, 5, 0xEE,
                I16(-100), I16(100), I16(-200), I16(200),
                BE(1, 2, 3, 4, 5, 6, 7, 8), BE(11, 12, 13, 14, 15, 16, 17, -1), BE(21, 22, 23, 24, 25, 26, 27, 28), I16(40)));
            info.SyncExecute();
            Assert.Equal(Str("SN12", 4), info.SN);
            Assert.Equal((3, 4, 5, 0xEE), (info.SW, info.HW, info.TC_Type, info.RESERVED));
            Assert.Equal((-100, 100, -200, 200), (info.RANG_ROW1_MIN, info.RANG_ROW1_MAX, info.RANG_ROW2_MIN, info.RANG_ROW2_MAX));
            Assert.Equal(new short[] { 1, 2, 3, 4, 5, 6, 7, 8 }, info.OFFSET);
            Assert.Equal(new short[] { 11, 12, 13, 14, 15, 16, 17, -1 }, info.GAIN);
            Assert.Equal(new short[] { 21, 22, 23, 24, 25, 26, 27, 28 }, info.CORRECT_FACTOR);
            Assert.Equal(40, info.FILTER_DELAY);
        }

        [Fact]
        public void ChannelOffsetsSetAndMeasure()
        {
            var rec = new RecorderStandIn();
            // The request holds the channel list, then one signed 16-bit zero target per channel,
            // then one unsigned 16-bit tolerance per channel, each block in channel order.
            var set = new OffsetChannel(rec)
            {
                StackChannelList = new byte[] { 3, 7 },
                ZeroTarget = new short[] { 100, -200 },
                TargetTolerance = new ushort[] { 5, 6 },
            };
            rec.QueueReply(Diag, 7, CommandStatus.Success, Cat(I16(110), I16(-190)));
            set.SyncExecute();
            Sent(rec, Diag, 7, Cat(3, 7, I16(100), I16(-200), U16(5), U16(6)));
            Assert.Equal(new short[] { 110, -190 }, set.FinalZero);
            // FinalZeroError is the final value minus the target: 110 - 100 = 10 and -190 - (-200)
            // = 10.
            Assert.Equal(new short[] { 10, 10 }, set.FinalZeroError);

            // NumberOfChannels is set before ChannelList. The reply echoes the channel bytes and
            // then gives one float per channel.
            var measure = new MeasureStackChannelOffset(rec) { NumberOfChannels = 2 };
            measure.ChannelList = new byte[] { 1, 4 };
            rec.QueueReply(Diag, 3, CommandStatus.Success, Cat(1, 4, Floats(0.5f, -0.75f)));
            measure.SyncExecute();
            Sent(rec, Diag, 3, new byte[] { 1, 4 });
            Assert.Equal(new[] { 0.5f, -0.75f }, measure.MeasuredOffset);

            // The internal offset form uses command 30, with the same echo-then-floats reply.
            var internalOffset = new MeasureStackInternalChannelOffset(rec) { ChannelList = new byte[] { 2, 5, 6 } };
            rec.QueueReply(Diag, 30, CommandStatus.Success, Cat(2, 5, 6, Floats(1.5f, 2.5f, -3.5f)));
            internalOffset.SyncExecute();
            Sent(rec, Diag, 30, new byte[] { 2, 5, 6 });
            Assert.Equal(new[] { 1.5f, 2.5f, -3.5f }, internalOffset.MeasuredInternalOffset);
        }

        [Fact]
        public void BridgeSquibResistanceAndNoisePerChannel()
        {
            var rec = new RecorderStandIn();
            var bridge = new MeasureStackChannelBridgeResistance(rec) { StackChannelList = new byte[] { 1, 2 } };
            // Resistances come back as unsigned 16-bit words, so 65535 reads as 65535 ohms, not
            // -1.
            rec.QueueReply(Diag, 4, CommandStatus.Success, Cat(U16(350), U16(65535)));
            bridge.SyncExecute();
            Sent(rec, Diag, 4, new byte[] { 1, 2 });
            Assert.Equal(new[] { 350f, 65535f }, bridge.MeasuredBridgeResistanceOhms);

            var squib = new QuerySquibResistance(rec) { StackChannelList = new byte[] { 3, 4 } };
            rec.QueueReply(Diag, 29, CommandStatus.Success, Floats(2.5f, 3.25f));
            squib.SyncExecute();
            Sent(rec, Diag, 29, new byte[] { 3, 4 });
            Assert.Equal(new[] { 2.5f, 3.25f }, squib.MeasuredSquibResistanceOhms);

            var noise = new MeasureChannelNoiseStatistic(rec) { ChannelList = new byte[] { 5, 6 } };
            // Each gain flag adds one byte after the channel list in the request, 1 for true and 0
            // for false.
            noise.UseGainOfOne = new[] { true, false };
            // The reply echoes the channels and then gives one unsigned 16-bit deviation per
            // channel.
            rec.QueueReply(Diag, 5, CommandStatus.Success, Cat(5, 6, U16(12), U16(34)));
            noise.SyncExecute();
            Sent(rec, Diag, 5, new byte[] { 5, 6, 1, 0 });
            Assert.Equal(new[] { 12f, 34f }, noise.StandardDeviation);
        }

        [Fact]
        public void Slice2VoltageInsertion()
        {
            var rec = new RecorderStandIn();
            // Both voltage insertion commands take their minimum protocol version from this one
            // table entry.
            rec.MinProto[ProtocolLimited.Commands.DiagnosticVoltageInsertion_SLICE2] = 4;
            var set = new SetChannelDiagnosticVoltageInsertion_SLICE2(rec) { StackChannelList = new byte[] { 1, 2 } };
            Assert.Equal(4, set.MinimumProtocolVersion);
            set.SyncExecute();
            Sent(rec, Diag, 12, new byte[] { 1, 2 });

            var query = new QueryVoltageInsertaionResult_SLICE2(rec) { StackChannelList = new byte[] { 1, 2 } };
            Assert.Equal(4, query.MinimumProtocolVersion);
            // Expected and actual gain alternate per channel, as in the shunt results.
            rec.QueueReply(Diag, 11, CommandStatus.Success, Floats(1f, 0.98f, 10f, 10.2f));
            query.SyncExecute();
            Sent(rec, Diag, 11, new byte[] { 1, 2 });
            Assert.Equal(new[] { 1f, 10f }, query.ExpectedGain);
            Assert.Equal(new[] { 0.98f, 10.2f }, query.ActualGain);
        }

        [Fact]
        public void DefaultModuleMif()
        {
            var rec = new RecorderStandIn();
            rec.MinProto[ProtocolLimited.Commands.SET_SLICE_DEFAULT_MIF] = 6;
            var slice2 = new SetSliceDefaultMIF_SLICE2(rec);
            Assert.Equal(6, slice2.MinimumProtocolVersion);
            slice2.SyncExecute();
            Sent(rec, Diag, 20, new byte[0]);
            // Both variants send command 20 with an empty parameter; the SLICE6 constructor
            // argument does not appear in the request.
            new SetSliceDefaultMIF_SLICE6(rec, 100).SyncExecute();
            Sent(rec, Diag, 20, new byte[0]);
        }

        [Fact]
        public void UartDiagnostics()
        {
            var rec = new RecorderStandIn();
            // PPS and Size are sent as the two request bytes.
            var uart = new QueryBaseUARTDiagnostics(rec) { PPS = 1, Size = 9 };
            rec.QueueReply(Diag, 32, CommandStatus.Success, Cat(1, 3, new byte[6], Str("ABCD", 4), (byte)'X'));
            uart.SyncExecute();
            Sent(rec, Diag, 32, new byte[] { 1, 9 });
            // Size is overwritten by the count byte that the reply carries at offset 1.
            Assert.Equal(3, uart.Size);
            Assert.Equal(Str("ABCD", 5), uart.Data[..5]);
        }

        [Fact]
        public void BuiltInSelfTestReport()
        {
            var rec = new RecorderStandIn();
            var bist = new BistTestCmd(rec) { SubCmd = 2 };
            // First byte 0 (low byte of word 0) marks a report.
            rec.QueueReply(QA, 35, CommandStatus.Success, Le16(0x0100, 3, 4, 0, 5, 0, 6, 0, 0, 0x41CC,
                0x0008, 0x0001, 9, 0, 10, 0, 11, 0, 0, 0xC000, 0x8000));
            // Fields wider than 16 bits are built from two words, low word first. 0x0100 then 3
            // gives totalCount 0x00030100, and 0 then 0x41CC gives the float bits 0x41CC0000,
            // which is 25.5.
            bist.SyncExecute();
            Sent(rec, QA, 35, new byte[] { 2 });
            bist_report_t r = bist.bist_report_t();
            Assert.Equal((0x00030100u, 4u, 5u), (r.totalCount, r.startBootCount, r.fpga_total_err));
            Assert.Equal((6u, 25.5f), (r.nandReport.errCount, r.nandReport.faultValue));
            bist_first_param_t first = r.nandReport.first;
            // The words 0 then 0xC000 form the float bits 0xC0000000, which is -2.
            Assert.Equal(-2f, first.tempreture);
            Assert.Equal((0x00010008u, 9u, 10u, 11u), (first.bootCount, first.loopCount, first.secSinceBoot, first.timestamp));
            Assert.True(first.recorded);
            // The FPGA and excitation arrays get their full lengths of 32 and 4, although the
            // reply ends before any data for them.
            Assert.Equal(32, r.fpgaBitReport.Length);
            Assert.Equal(4, r.excitationReport.Length);
        }

        [Fact]
        public void TiltSensorQueriesAndWrites()
        {
            var rec = new RecorderStandIn();
            var data = new QueryTiltSensorData(rec);
            rec.QueueReply(QA, 24, CommandStatus.Success, Cat(I16(-100), I16(200), I16(-300)));
            data.SyncExecute();
            Sent(rec, QA, 24, new byte[0]);
            Assert.Equal((-100, 200, -300), (data.Channel1ValueAdc, data.Channel2ValueAdc, data.Channel3ValueAdc));

            var range = new QueryTiltSensorRange(rec);
            // Ranges are unsigned, so 40000 comes back unchanged.
            rec.QueueReply(QA, 23, CommandStatus.Success, Cat(U16(2), U16(4), U16(40000)));
            range.SyncExecute();
            Assert.Equal((2, 4, 40000), (range.Channel1RangeG, range.Channel2RangeG, range.Channel3RangeG));

            var sens = new QueryTiltSensorSensitivity(rec);
            rec.QueueReply(QA, 25, CommandStatus.Success, Floats(0.5f, 0.25f, -1.5f));
            sens.SyncExecute();
            Assert.Equal((0.5f, 0.25f, -1.5f), (sens.Channel1Sensitivity, sens.Channel2Sensitivity, sens.Channel3Sensitivity));

            new SetTiltSensorRange(rec) { Channel1RangeG = 2, Channel2RangeG = 8, Channel3RangeG = 16 }.SyncExecute();
            // The set request packs the three ranges as unsigned 16-bit words under command 22.
            Sent(rec, QA, 22, Cat(U16(2), U16(8), U16(16)));

            var set = new TiltSensorSet(rec);
            // SetRtcRam sends tilt id 3 and sub-command 14, then offset 0x10 and length 6 as
            // 16-bit words, then the MIF bytes, which RTC_MIF packs as three little-endian words.
            set.SetRtcRam(3, 0x10, new RTC_MIF(0x1234, 100, 200).GetMIFBytes());
            set.SyncExecute();
            Sent(rec, QA, 33, Cat(3, 14, U16(0x10), U16(6), Le16(0x1234, 100, 200)));

            // The request carries the id and sub-command, then offset and length as 16-bit words.
            // This sub-command's reply is sub, type, 16-bit length 6 and three signed readings.
            var get = new TiltSensorGet(rec) { Tilt_id = 3, Sub_cmd = TiltSensorMif.TiltSensorData, Data_Offset = 0, Data_Length = 6 };
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(12, 8, U16(6), I16(-1), I16(2), I16(-3)));
            get.SyncExecute();
            Sent(rec, QA, 34, Cat(3, 12, U16(0), U16(6)));
            Assert.Equal((-1, 2, -3), (get.Channel1ValueAdc, get.Channel2ValueAdc, get.Channel3ValueAdc));
        }

        [Fact]
        public void NandInfoBlock()
        {
            var rec = new RecorderStandIn();
            // The block is 764 little-endian words: 8 header words, two sub-blocks of 120
            // bad-block addresses at 8 and 128, a 256-word good-block map at 248, a 256-word
            // available map at 504, then the CRC, the page number and a two-word protocol.
            var words = new int[764];
            int[] header = { 1, 0xC09D, 2048, 64, 4096, 224, 3, 2 };
            header.CopyTo(words, 0);
            // Only the first and last entry of each region are set, so any region read one word
            // off fails.
            words[8] = 17; words[127] = 18; words[128] = 19; words[247] = 20;
            words[248] = 0xABCD; words[503] = 21; words[504] = 22; words[759] = 23;
            words[760] = 0x1D0F; words[761] = 0xFFFF; words[762] = 2; words[763] = 1;
            var nand = new QueryNandInfoBlock(rec);
            rec.QueueReply(CommandPacket.CommandType.Information, 25, CommandStatus.Success, Le16(words));
            nand.SyncExecute();
            Sent(rec, CommandPacket.CommandType.Information, 25, new byte[0]);
            nand_info_block_t b = nand.Nand_block_record();
            nand_block_record_t h = b.blkRec;
            Assert.Equal(header, new int[] { h.validFlag, h.magicNumber, h.nand_total_blocks, h.nand_page_per_block,
                h.nand_bytes_per_page, h.nand_spare_bytes_per_page, h.total_virtual_blocks_reserved, h.total_virtual_blocks_bad });
            Assert.Equal((17, 18), (h.subBlkID[0].badBlockAddr[0], h.subBlkID[0].badBlockAddr[119]));
            Assert.Equal((19, 20), (h.subBlkID[1].badBlockAddr[0], h.subBlkID[1].badBlockAddr[119]));
            Assert.Equal((0xABCD, 21), (b.goodBlkMap.map16[0], b.goodBlkMap.map16[255]));
            // map8 views the same map bytes in wire order, so 0xABCD reads as 0xCD, 0xAB.
            Assert.Equal(new byte[] { 0xCD, 0xAB }, b.goodBlkMap.map8[..2]);
            Assert.Equal((22, 23), (b.availableBlkMap.map16[0], b.availableBlkMap.map16[255]));
            // The protocol words 2 then 1 combine low word first into 0x00010002.
            Assert.Equal((0x1D0F, 0xFFFF, 0x00010002u), (b.crc16, b.pageNumber, b.protocol));
        }

        [Fact]
        public void NoiseStatisticThrowsOnReplyOfWrongLength()
        {
            var rec = new RecorderStandIn();
            var noise = new MeasureChannelNoiseStatistic(rec) { ChannelList = new byte[] { 5, 6 } };
            // Two echoed channels, one 16-bit value and a stray byte make five bytes where two
            // deviations need six, so parsing throws.
            rec.QueueReply(Diag, 5, CommandStatus.Success, Cat(5, 6, U16(12), 0));
            Assert.Throws<ApplicationException>(() => noise.SyncExecute());
        }

        [Fact]
        public void ChannelListsOfMismatchedLengthThrowOrResize()
        {
            var rec = new RecorderStandIn();
            var shunt = new QueryChannelShuntResults(rec) { StackChannelList = new byte[] { 1, 2 } };
            // Changing the shunt list from two to three channels throws, and OffsetChannel rejects
            // target or tolerance arrays whose length differs from its two channels.
            Assert.Throws<ApplicationException>(() => shunt.StackChannelList = new byte[] { 1, 2, 3 });
            var offset = new OffsetChannel(rec) { StackChannelList = new byte[] { 1, 2 } };
            Assert.Throws<ApplicationException>(() => offset.ZeroTarget = new short[3]);
            Assert.Throws<ApplicationException>(() => offset.TargetTolerance = new ushort[1]);

            // The measure classes resize the request to the new list instead.
            var measure = new MeasureStackChannelOffset(rec) { ChannelList = new byte[] { 1, 2 } };
            // A longer list set after the first one is accepted and resizes the request to three
            // channels.
            measure.ChannelList = new byte[] { 4, 5, 6 };
            rec.QueueReply(Diag, 3, CommandStatus.Success, Cat(4, 5, 6, Floats(1f, 2f, 3f)));
            measure.SyncExecute();
            Sent(rec, Diag, 3, new byte[] { 4, 5, 6 });
            Assert.Equal(new[] { 1f, 2f, 3f }, measure.MeasuredOffset);
        }

        [Fact]
        public void TiltSensorGetReadsEachSubCommandLayout()
        {
            var rec = new RecorderStandIn();
            // One instance is reused, and it parses each reply by the sub-command in the reply's
            // first byte.
            var get = new TiltSensorGet(rec);

            // One item: sub, type, length, payload at 4.
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(5, 3, U16(2), I16(-5)));
            get.SyncExecute();
            Assert.Equal(-5, get.TemperatureOffset);

            // Sub 11: nine items back to back from byte 1.
            static byte[] Item(TiltSensorMif sub, byte type, byte[] payload) => Cat((byte)sub, type, U16((ushort)payload.Length), payload);
            // Eighteen calibration factors, from 0 to 4.25 in quarter steps.
            float[] cal = Enumerable.Range(0, 18).Select(i => i / 4f).ToArray();
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(11,
                Item(TiltSensorMif.MifVersion, 4, U32(7)),
                Item(TiltSensorMif.HardwareConfiguration, 2, U16(0x0102)),
                Item(TiltSensorMif.TemperatureCF, 8, F32(0.125f)),
                Item(TiltSensorMif.TemperatureOffset, 3, I16(-7)),
                Item(TiltSensorMif.TiltSensorCF, 24, Floats(1f, 2f, 3f)),
                Item(TiltSensorMif.TiltSensorOffset, 19, Cat(I16(-1), I16(-2), I16(-3))),
                Item(TiltSensorMif.TiltSensorRange, 24, Floats(4f, 8f, 16f)),
                Item(TiltSensorMif.TiltSensorCal, 24, Floats(cal)),
                Item(TiltSensorMif.SerialNumber, 10, Str("TS-0042", 7))));
            get.SyncExecute();
            Assert.Equal((7u, 0x0102, 0.125f, -7), (get.MIFversion, get.HardwareConfig, get.TemperaturCF, get.TemperatureOffset));
            Assert.Equal((1f, 2f, 3f), (get.TiltSensorCFx, get.TiltSensorCFy, get.TiltSensorCFz));
            Assert.Equal((-1, -2, -3), (get.TiltSensorOffsetx, get.TiltSensorOffsety, get.TiltSensorOffsetz));
            Assert.Equal((4f, 8f, 16f), (get.TiltSensorRangex, get.TiltSensorRangey, get.TiltSensorRangez));
            Assert.Equal(cal, get.TiltSensorCal_CF);
            // The serial number is read for the item's length of seven bytes, with no terminator.
            Assert.Equal("TS-0042", get.Serialnumber);

            // Sub 10 (EEPROM) and 14 (RTC RAM): offset at 1, length at 3, data from 5.
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(10, U16(0x20), U16(3), 0xA1, 0xA2, 0xA3));
            get.SyncExecute();
            Assert.Equal((0x20, 3), (get.Data_Offset, get.Data_Length));
            Assert.Equal(new byte[] { 0xA1, 0xA2, 0xA3 }, get.Data);
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(14, U16(0), U16(6), Le16(0x1234, 100, 200)));
            get.SyncExecute();
            // RTC_MIF parses the six data bytes back into the three fields that GetMIFBytes
            // packed.
            var rtc = new RTC_MIF(get.Data);
            Assert.Equal((0x1234, 100, 200), (rtc.SerialNumber, rtc.ProductionDaysSince1970, rtc.BatteryInstallDaysSince1970));

            // Sub 13: the count at 2 and one id byte each from 4.
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(13, 0, U16(3), 0x48, 0x49, 0x4A));
            get.SyncExecute();
            Assert.Equal(3, get.NumberOfTilt);
            // Tilt_Address is longer than the count, and entries after the three ids stay zero.
            Assert.Equal(new byte[] { 0x48, 0x49, 0x4A, 0 }, get.Tilt_Address[..4]);
        }

        [Fact]
        public void TiltSensorSetSingleWritesEachItemAsSetMultipleDoes()
        {
            var rec = new RecorderStandIn();
            float[] cal = Enumerable.Range(0, 18).Select(i => i + 0.5f).ToArray();
            var set = new TiltSensorSet(rec)
            {
                MIFVersion = 3, HWConfig = 0x0102, TemperatureCF = 0.5f, TemperatureOffset = -5, SerialNumber = "TS-1",
                TilteSensorCFx = 1f, TilteSensorCFy = 2f, TilteSensorCFz = 3f,
                TilteSensorOffsetx = -1, TilteSensorOffsety = -2, TilteSensorOffsetz = -3,
                TilteSensorRangex = 4f, TilteSensorRangey = 8f, TilteSensorRangez = 16f, TiltSensorCalCF = cal,
            };
            // setMultiple packs all nine items after the tilt id and sub-command 11.
            set.setMultiple(7, TiltSensorMif.TiltSensorMultipleMIF);
            set.SyncExecute();
            byte[] multi = rec.LastRequest.Parameter;
            Assert.Equal(new byte[] { 7, 11 }, multi[..2]);

            var singles = new (TiltSensorMif cmd, object value)[]
            {
                (TiltSensorMif.MifVersion, 3u), (TiltSensorMif.HardwareConfiguration, (ushort)0x0102),
                (TiltSensorMif.TemperatureCF, 0.5f), (TiltSensorMif.TemperatureOffset, (short)-5),
                (TiltSensorMif.TiltSensorCF, new[] { 1f, 2f, 3f }), (TiltSensorMif.TiltSensorOffset, new short[] { -1, -2, -3 }),
                (TiltSensorMif.TiltSensorRange, new[] { 4f, 8f, 16f }), (TiltSensorMif.TiltSensorCal, cal),
                (TiltSensorMif.SerialNumber, "TS-1"),
            };
            // Items start after the tilt id and sub-command bytes.
            int offset = 2;
            foreach (var (cmd, value) in singles)
            {
                // An item ends after its four-byte head plus the payload length read big-endian
                // from head bytes 2 and 3. For example, a four-byte payload at offset 2 gives end
                // 2 + 4 + 4 = 10.
                int end = offset + 4 + (multi[offset + 2] << 8 | multi[offset + 3]);
                set.setSingle(7, cmd, value);
                set.SyncExecute();
                byte[] single = rec.LastRequest.Parameter;
                Assert.Equal(7, single[0]);
                // Single layout from byte 1: sub, type, length, payload, the item as setMultiple packs it.
                Assert.Equal(multi[offset..end], single[1..(1 + end - offset)]);
                // The next item starts where this one ended, so the walk moves through the items
                // in the order setMultiple packed them.
                offset = end;
            }
        }

        [Fact]
        public void ErrorStatusKeepsOrResetsFieldsAsEachClassSays()
        {
            var rec = new RecorderStandIn();
            var measure = new MeasureBaseDiagnosticChannel(rec) { Channel = MeasureBaseDiagnosticChannel.BaseDiagnosticChannelList.InputVoltage };
            rec.QueueReply(Diag, 1, CommandStatus.Success, Cat(0, F32(12.5f)));
            measure.SyncExecute();
            // The failed reply leaves Measurement at the last good 12.5; the 99 it carries is not
            // read.
            rec.QueueReply(Diag, 1, CommandStatus.CommandFail, Cat(0, F32(99f)));
            measure.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, measure.ResponseStatus);
            Assert.Equal(12.5f, measure.Measurement);

            // A failed noise reply of any length gives zeros, no exception.
            var noise = new MeasureChannelNoiseStatistic(rec) { ChannelList = new byte[] { 5, 6 } };
            // The failed reply has no parameter bytes, yet no length check fires and both
            // deviations are zero.
            rec.QueueReply(Diag, 5, CommandStatus.CommandFail);
            noise.SyncExecute();
            Assert.Equal(new[] { 0f, 0f }, noise.StandardDeviation);

            var tilt = new QueryTiltSensorData(rec);
            rec.QueueReply(QA, 24, CommandStatus.Success, Cat(I16(1), I16(2), I16(3)));
            tilt.SyncExecute();
            // Unlike the measure class, the tilt data query clears its readings on failure instead
            // of keeping 1, 2, 3.
            rec.QueueReply(QA, 24, CommandStatus.CommandFail, Cat(I16(4), I16(5), I16(6)));
            tilt.SyncExecute();
            Assert.Equal((0, 0, 0), (tilt.Channel1ValueAdc, tilt.Channel2ValueAdc, tilt.Channel3ValueAdc));

            // BIST ignores a failed reply too short to be a report.
            var bist = new BistTestCmd(rec);
            rec.QueueReply(QA, 35, CommandStatus.CommandFail, 0);
            bist.SyncExecute();
            // The report keeps its default, so fpgaBitReport stays null rather than being
            // allocated.
            Assert.Null(bist.bist_report_t().fpgaBitReport);

            // TiltSensorGet reports a timeout as a timeout, with cleared readings.
            var get = new TiltSensorGet(rec);
            rec.QueueReply(QA, 34, CommandStatus.Success, Cat(12, 8, U16(6), I16(1), I16(2), I16(3)));
            get.SyncExecute();
            // The earlier successful read filled the readings, so the zeros asserted below show
            // that the timeout cleared them.
            rec.QueueFrame(QA, 34, null);
            get.SyncExecute();
            Assert.Equal(CommandStatus.Timeout, get.ResponseStatus);
            Assert.Equal((0, 0, 0), (get.Channel1ValueAdc, get.Channel2ValueAdc, get.Channel3ValueAdc));
        }
    }
}
