/*
 * Checks, for each QA-and-utility and diagnostics command, the request bytes it sends and how it
 * decodes the reply. Each test builds a recorder object and queues a reply with a type, a command
 * code, a status and parameter bytes. It then runs the command with SyncExecute and compares the
 * sent request through Wire.Sent and the decoded properties through Assert. Run and OkThenFail
 * package that queue-then-execute sequence. The last tests sort the commands into three groups:
 * queries that zero their results on an error status, queries that keep the last good values, and
 * set commands that throw.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    public class QaAndUtilityTests
    {
        private const CommandPacket.CommandType QA = CommandPacket.CommandType.QAandUtility;
        private const CommandPacket.CommandType Diag = CommandPacket.CommandType.Diagnostics;

        /// <summary>
        /// Queues a successful reply carrying the given parameter bytes for this type and code,
        /// executes cmd once and returns it. Returning the concrete T lets a caller chain straight
        /// into that command's own properties.
        /// </summary>
        private static T Run<T>(RecorderStandIn rec, T cmd, CommandPacket.CommandType type, byte code, params byte[] reply) where T : SliceCommandBase
        {
            rec.QueueReply(type, code, CommandStatus.Success, reply);
            cmd.SyncExecute();
            return cmd;
        }

        // A good reply, then an error reply with no parameter, to the same instance.
        private static T OkThenFail<T>(RecorderStandIn rec, T cmd, CommandPacket.CommandType type, byte code, params byte[] reply) where T : SliceCommandBase
        {
            Run(rec, cmd, type, code, reply);
            // The failure reply carries no parameter bytes, so any value still readable afterwards
            // can only have come from the first reply.
            rec.QueueReply(type, code, CommandStatus.CommandFail);
            cmd.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, cmd.ResponseStatus);
            return cmd;
        }

        [Fact]
        public void SwitchesAndSwitchTestMode()
        {
            var rec = new RecorderStandIn();
            // The switch enum cast goes out as the first request byte 9, followed by port and pin;
            // the one-byte reply 1 becomes Setting.
            var query = Run(rec, new QuerySwitchImmediate(rec) { Switch = (byte)Switches.BaseSwitches.SLICEBusPower, Port = 2, Pin = 3 }, QA, 1, 1);
            Wire.Sent(rec, QA, 1, new byte[] { 9, 2, 3 });
            Assert.Equal(1, query.Setting);

            // No reply is queued here, so only the request layout of switch, setting, port and pin
            // is checked.
            new SetSwitchImmediate(rec) { Switch = 9, Setting = 1, Port = 2, Pin = 3 }.SyncExecute();
            Wire.Sent(rec, QA, 2, new byte[] { 9, 1, 2, 3 });

            new SetSwitchTestMode(rec) { Enabled = true }.SyncExecute();
            Wire.Sent(rec, QA, 30, new byte[] { 1 });
            // Enabled comes from the reply byte 1, while the query itself sends a single zero
            // byte.
            Assert.True(Run(rec, new QuerySwitchTestMode(rec), QA, 31, 1).Enabled);
            Wire.Sent(rec, QA, 31, new byte[] { 0 });
        }

        [Fact]
        public void DacsGainsAndAntiAliasFilter()
        {
            var rec = new RecorderStandIn();
            // The reply echoes the DAC number 4 before the two-byte value, so Value is read from
            // the bytes after the echo as 0xABCD.
            var dac = Run(rec, new QueryDACImmediate(rec) { DAC = (byte)DACs.BridgeDACs.FineShunt }, QA, 3, Wire.Cat((byte)4, Wire.U16(0xABCD)));
            Wire.Sent(rec, QA, 3, new byte[] { 4 });
            Assert.Equal(0xABCD, dac.Value);
            new SetDACImmediate(rec) { DAC = 4, Value = 0x1234 }.SyncExecute();
            Wire.Sent(rec, QA, 4, Wire.Cat((byte)4, Wire.U16(0x1234)));

            var gain = Run(rec, new QueryGainImmediate(rec) { Channel = 2 }, QA, 5, 6);
            Wire.Sent(rec, QA, 5, new byte[] { 2 });
            Assert.Equal(6, gain.GainStep);
            new SetGainImmediate(rec) { Channel = 2, GainStep = 7 }.SyncExecute();
            Wire.Sent(rec, QA, 6, new byte[] { 2, 7 });

            // The filter query sends no parameter and reads a four-byte float from the reply.
            Assert.Equal(2000f, Run(rec, new QueryAAFilterImmediate(rec), QA, 7, Wire.F32(2000f)).FrequencyHz);
            Wire.Sent(rec, QA, 7, new byte[0]);
            // The set reply carries 980, which replaces the requested 1000 in FrequencyHz.
            // ResponseToString reports that applied value in the first cell of its last line.
            var setAa = Run(rec, new SetAAFilterImmediate(rec) { FrequencyHz = 1000f }, QA, 8, Wire.F32(980f));
            Wire.Sent(rec, QA, 8, Wire.F32(1000f));
            Assert.Equal(980f, setAa.FrequencyHz);
            var lines = new List<List<string>>();
            setAa.ResponseToString(ref lines);
            Assert.Equal("Cutoff Frequency Hz: 980", lines[^1][0]);
        }

        [Fact]
        public void RawFlashReadWriteAndSelfTest()
        {
            var rec = new RecorderStandIn();
            // CardA false goes out as a leading 1 byte. The reply echoes card, address and a
            // length of 3 with only three data bytes, so Length becomes 3 though 4 was requested.
            var read = new ReadArbitraryFlash(rec) { CardA = false, Address = 0x1000, Length = 4 };
            Run(rec, read, QA, 9, Wire.Cat((byte)1, Wire.U64(0x1000), Wire.U32(3), (byte)0xAA, (byte)0xBB, (byte)0xCC));
            Wire.Sent(rec, QA, 9, Wire.Cat((byte)1, Wire.U64(0x1000), Wire.U32(4)));
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC }, read.Data);
            Assert.Equal(3u, read.Length);

            var write = new WriteArbitraryFlash(rec) { Address = 0x2000, Data = new byte[] { 1, 2, 3 } };
            write.SyncExecute();
            Wire.Sent(rec, QA, 10, Wire.Cat(Wire.U64(0x2000), Wire.U32(3), (byte)1, (byte)2, (byte)3));
            // Reusing one instance re-derives the length word from the current Data on each send:
            // three bytes, then one, then null sent as length 0 with no data bytes.
            write.Data = new byte[] { 9 };
            write.SyncExecute();
            Wire.Sent(rec, QA, 10, Wire.Cat(Wire.U64(0x2000), Wire.U32(1), (byte)9));
            write.Data = null;
            write.SyncExecute();
            Wire.Sent(rec, QA, 10, Wire.Cat(Wire.U64(0x2000), Wire.U32(0)));

            // Only TestType and LongDelay are set. They appear as the first byte and as the
            // four-byte word before the final eight bytes, and every other field takes the fixed
            // values the command fills in.
            new SelfTestFlash(rec) { TestType = 2, LongDelay = 7 }.SyncExecute();
            Wire.Sent(rec, QA, 11, Wire.Cat((byte)2, Wire.U32(20000), Wire.U32(1024), Wire.U32(81920), Wire.U16(8192), Wire.U16(8192),
                Wire.U16(8192), Wire.U16(1024), Wire.U32(7), new byte[] { 1, 1, 1, 1, 0, 1, 1, 0 }));
        }

        [Fact]
        public void EventPhysicalStartAddress()
        {
            var rec = new RecorderStandIn();
            // 0x100002000 needs more than 32 bits, so this checks that the whole eight-byte
            // address is decoded.
            var query = Run(rec, new QueryEventPhysicalStartAddress(rec) { EventNumber = 3 }, QA, 15, Wire.Cat(Wire.U16(3), Wire.U64(0x100002000)));
            Wire.Sent(rec, QA, 15, Wire.U16(3));
            Assert.Equal(0x100002000UL, query.StartAddress);

            // The reply's 0x4200 replaces the requested 0x4000 in StartAddress.
            var set = Run(rec, new SetEventPhysicalStartAddress(rec) { EventNumber = 3, StartAddress = 0x4000 }, QA, 16, Wire.Cat(Wire.U16(3), Wire.U64(0x4200)));
            Wire.Sent(rec, QA, 16, Wire.Cat(Wire.U16(3), Wire.U64(0x4000)));
            Assert.Equal(0x4200UL, set.StartAddress);
        }

        [Fact]
        public void StoragePowerAndHeaterHousekeeping()
        {
            var rec = new RecorderStandIn();
            new RestartSDCard(rec).SyncExecute();
            Wire.Sent(rec, QA, 14, new byte[0]);

            // ResponseLength 5 is sent as two bytes, but the reply holds three, and ActualLength
            // reports the three actually received.
            Assert.Equal(3, Run(rec, new SetStackLowPowerMode(rec) { ResponseLength = 5 }, QA, 21, 0, 0, 0).ActualLength);
            Wire.Sent(rec, QA, 21, Wire.U16(5));

            new ToggleZeroHeat(rec) { Enable = 1, Save = 1 }.SyncExecute();
            Wire.Sent(rec, QA, 36, new byte[] { 1, 1 });
            // The state query sends two zero bytes and reads AutoMapState, then ZeroHeatMode, from
            // the two reply bytes.
            var state = Run(rec, new QueryZeroHeatState(rec), QA, 37, 2, 1);
            Wire.Sent(rec, QA, 37, new byte[2]);
            Assert.Equal(2, state.AutoMapState);
            Assert.Equal(1, state.ZeroHeatMode);
        }

        [Fact]
        public void EthernetSwitchTablesAndCableTest()
        {
            var rec = new RecorderStandIn();
            // The OUI text is sent as six bytes padded with zeros. The reply is a two-byte count
            // followed by twelve-byte entries of age, port, filter and a six-byte MAC.
            var macs = Run(rec, new QueryEthernetMacTable(rec) { Filter = "00:1A:2B" }, QA, 26, Wire.Cat(Wire.U16(2),
                Wire.U16(10), Wire.U16(1), Wire.U16(0), new byte[] { 0x00, 0x1A, 0x2B, 0, 0, 1 },
                Wire.U16(20), Wire.U16(3), Wire.U16(1), new byte[] { 0x00, 0x1A, 0x2B, 0, 0, 2 }));
            Wire.Sent(rec, QA, 26, new byte[] { 0x00, 0x1A, 0x2B, 0, 0, 0 });
            Assert.Equal(2, macs.MacTable.Count);
            Assert.Equal(20, macs.MacTable[1].Age);
            Assert.Equal(3, macs.MacTable[1].Port);
            Assert.Equal(1, macs.MacTable[1].Filter);
            // Mac prints as uppercase hex with no separators.
            Assert.Equal("001A2B000002", macs.MacTable[1].Mac.ToString());

            // UpdateBuffer true is sent as a single 1 byte. Each reply entry is port, a down flag
            // and five fixed-width text fields of 18, 16, 10, 10 and 6 bytes.
            var ips = Run(rec, new QueryEthernetMacIpTable(rec) { UpdateBuffer = true }, QA, 32, Wire.Cat(Wire.U16(2),
                Wire.U16(1), Wire.U16(0), Wire.Str("00:1A:2B:00:00:01", 18), Wire.Str("10.0.0.1", 16), Wire.Str("SN1", 10), Wire.Str("left", 10), Wire.Str("1.0", 6),
                Wire.U16(2), Wire.U16(1), Wire.Str("00:1A:2B:00:00:02", 18), Wire.Str("10.0.0.2", 16), Wire.Str("SN2", 10), Wire.Str("right", 10), Wire.Str("2.1", 6)));
            Wire.Sent(rec, QA, 32, new byte[] { 1 });
            Assert.Equal(2, ips.MacIpTable.Count);
            EthernetMacIpTableEntry second = ips.MacIpTable[1];
            Assert.Equal(2, second.Port);
            Assert.Equal(1, second.Down);
            // The text fields are compared with padded byte arrays, so they are kept at full width
            // rather than trimmed.
            Assert.Equal(Wire.Str("00:1A:2B:00:00:02", 18), second.Mac);
            Assert.Equal(Wire.Str("10.0.0.2", 16), second.Ip);
            Assert.Equal(Wire.Str("SN2", 10), second.Sn);
            Assert.Equal(Wire.Str("right", 10), second.Location);
            Assert.Equal(Wire.Str("2.1", 6), second.Version);

            // Port and pair each go out as two bytes; the reply gives a two-byte result code and
            // then a float length.
            var cable = Run(rec, new TestEthernetCable(rec) { Port = 1, Pair = 2 }, QA, 27, Wire.Cat(Wire.U16(3), Wire.F32(12.5f)));
            Wire.Sent(rec, QA, 27, Wire.Cat(Wire.U16(1), Wire.U16(2)));
            Assert.Equal(3, cable.Result);
            Assert.Equal(12.5f, cable.Length);
        }

        [Fact]
        public void GlobalSyncDelayMeasurements()
        {
            var rec = new RecorderStandIn();
            // The two flags go out as one byte each, SaveAttribute first, and the reply's
            // four-byte word becomes DelayNs.
            Assert.Equal(1500u, Run(rec, new MeasureEventDelay(rec) { SaveAttribute = true, MeasureOneShot = false }, QA, 28, Wire.U32(1500)).DelayNs);
            Wire.Sent(rec, QA, 28, new byte[] { 1, 0 });
            Assert.Equal(2500u, Run(rec, new MeasureStartDelay(rec) { SaveAttribute = true }, QA, 29, Wire.U32(2500)).DelayNs);
            Wire.Sent(rec, QA, 29, new byte[] { 1 });
        }

        [Fact]
        public void SquibAndDigitalOutputConfiguration()
        {
            var rec = new RecorderStandIn();
            // The setters only fill fields. SyncExecute sends channel, output mode and record mode
            // as bytes, then the five values as floats in setter order.
            var setSquib = new SetSquibChannelConfiguraion(rec);
            setSquib.SetSquibChannelID(2);
            setSquib.SetSquibOutputMode(1);
            setSquib.SetSquibRecordMode(3);
            setSquib.SetSquibDelayMs(1.5f);
            setSquib.SetSquibDurationMs(2.5f);
            setSquib.SetSquibResMin(1f);
            setSquib.SetSquibResMax(4f);
            setSquib.SetSquibOutputCurrentAmp(0.5f);
            setSquib.SyncExecute();
            Wire.Sent(rec, Diag, 26, Wire.Cat((byte)2, (byte)1, (byte)3, Wire.F32(1.5f), Wire.F32(2.5f), Wire.F32(1f), Wire.F32(4f), Wire.F32(0.5f)));

            var squib = new QuerySquibChannelConfiguration(rec);
            squib.SetSquibChannelID(2);
            // The reply echoes the channel and uses the same layout the set command sends.
            Run(rec, squib, Diag, 25, Wire.Cat((byte)2, (byte)5, (byte)6, Wire.F32(7f), Wire.F32(8f), Wire.F32(9f), Wire.F32(10f), Wire.F32(11f)));
            Wire.Sent(rec, Diag, 25, new byte[] { 2 });
            Assert.Equal(new object[] { (byte)5, (byte)6, 7f, 8f, 9f, 10f, 11f }, new object[] { squib.SquibOutputMode, squib.SquibRecordMode,
                squib.SquibDelayMs, squib.SquibDurationMs, squib.SquibResMin, squib.SquibResMax, squib.SquibOutputCurrentAmp });

            var setDigital = new SetDigitalChannelConfiguration(rec);
            setDigital.SetDigitalChannelID(1);
            setDigital.SetDigitalOutputMode(2);
            setDigital.SetDigitalDelayMs(3f);
            setDigital.SetDigitalDurationMs(4f);
            setDigital.SyncExecute();
            Wire.Sent(rec, Diag, 28, Wire.Cat((byte)1, (byte)2, Wire.F32(3f), Wire.F32(4f)));

            var digital = new QueryDigitalChannelConfiguration(rec);
            // No channel ID is set on this query, yet the request carries channel 1, and
            // DigitalChannelGet reads the echoed 1.
            Run(rec, digital, Diag, 27, Wire.Cat((byte)1, (byte)3, Wire.F32(5f), Wire.F32(6f)));
            Wire.Sent(rec, Diag, 27, new byte[] { 1 });
            Assert.Equal(1, digital.DigitalChannelGet);
            Assert.Equal(3, digital.DigitalOutputMode);
            Assert.Equal(5f, digital.DigitalDelayMs);
            Assert.Equal(6f, digital.DigitalDurationMs);
        }

        [Fact]
        public void AnErrorStatusResetsTheQueriesThatSaySo()
        {
            var rec = new RecorderStandIn();
            // Each of these queries clears its decoded values to zero or false when a CommandFail
            // reply follows a good one.
            Assert.Equal(0, OkThenFail(rec, new QuerySwitchImmediate(rec), QA, 1, 7).Setting);
            Assert.Equal(0, OkThenFail(rec, new QueryDACImmediate(rec), QA, 3, 0, 0, 9).Value);
            Assert.Equal(0, OkThenFail(rec, new QueryGainImmediate(rec), QA, 5, 4).GainStep);
            Assert.Equal(0f, OkThenFail(rec, new QueryAAFilterImmediate(rec), QA, 7, Wire.F32(50f)).FrequencyHz);
            Assert.False(OkThenFail(rec, new QuerySwitchTestMode(rec), QA, 31, 1).Enabled);
            var zero = OkThenFail(rec, new QueryZeroHeatState(rec), QA, 37, 2, 1);
            Assert.Equal(0, zero.AutoMapState);
            Assert.Equal(0, zero.ZeroHeatMode);
        }

        [Fact]
        public void AnErrorStatusKeepsTheLastValueOfTheOtherQueries()
        {
            var rec = new RecorderStandIn();
            // These queries leave the values from the earlier good reply in place after the
            // CommandFail reply, so each assertion matches the first reply.
            Assert.Equal(0x99UL, OkThenFail(rec, new QueryEventPhysicalStartAddress(rec), QA, 15, Wire.Cat(Wire.U16(0), Wire.U64(0x99))).StartAddress);
            Assert.Equal(7f, OkThenFail(rec, new TestEthernetCable(rec), QA, 27, Wire.Cat(Wire.U16(3), Wire.F32(7f))).Length);
            Assert.Equal(1500u, OkThenFail(rec, new MeasureEventDelay(rec), QA, 28, Wire.U32(1500)).DelayNs);
            Assert.Equal(2500u, OkThenFail(rec, new MeasureStartDelay(rec), QA, 29, Wire.U32(2500)).DelayNs);
            // A count of 1 with one twelve-byte zero entry leaves exactly one entry after the
            // failure.
            Assert.Single(OkThenFail(rec, new QueryEthernetMacTable(rec), QA, 26, Wire.Cat(Wire.U16(1), new byte[12])).MacTable);
            // Channel 1, output mode 5 and 21 zero bytes fill the 23-byte squib reply; both
            // leading values survive the failure.
            var squib = OkThenFail(rec, new QuerySquibChannelConfiguration(rec), Diag, 25, Wire.Cat((byte)1, (byte)5, new byte[21]));
            Assert.Equal((5, 1), (squib.SquibOutputMode, squib.SquibChannelGet));
            Assert.Equal(6f, OkThenFail(rec, new QueryDigitalChannelConfiguration(rec), Diag, 27, Wire.Cat((byte)1, (byte)3, Wire.F32(5f), Wire.F32(6f))).DigitalDurationMs);
        }

        [Fact]
        public void ARefusedSquibOrDigitalConfigurationThrows()
        {
            var rec = new RecorderStandIn();
            // Unlike the queries, these set commands raise an exception on a CommandFail reply.
            // Assert.Throws requires the exact Exception type, not a subclass.
            rec.QueueReply(Diag, 26, CommandStatus.CommandFail);
            Assert.Throws<Exception>(() => new SetSquibChannelConfiguraion(rec).SyncExecute());
            rec.QueueReply(Diag, 28, CommandStatus.CommandFail);
            Assert.Throws<Exception>(() => new SetDigitalChannelConfiguration(rec).SyncExecute());
        }

        [Fact]
        public void AnOuiFilterThatIsNotHexSendsNoFilter()
        {
            var rec = new RecorderStandIn();
            // A filter that is not hex stays on the object as typed, but no filter bytes are sent;
            // the zero count gives an empty table.
            var macs = Run(rec, new QueryEthernetMacTable(rec) { Filter = "ZZ:XY" }, QA, 26, Wire.U16(0));
            Wire.Sent(rec, QA, 26, new byte[0]);
            Assert.Equal("ZZ:XY", macs.Filter);
            Assert.Empty(macs.MacTable);
        }
    }
}
