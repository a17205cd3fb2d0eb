/*
 * Checks the realtime commands: starting and ending a session, setting the sample rate, starting
 * stream modes, and decoding sample replies into per-channel arrays for each recorder variant. It
 * also feeds hand-built frames and packets to the monitor reader and to the UDP and IRIG
 * converters, then checks every decoded header field and sample word. Most tests queue a reply on
 * the recorder object, run SyncExecute, and read rec.LastRequest or the decoded properties. The
 * monitor test instead queues whole frames and calls SyncExecute and then ProcessData for each
 * one. Helpers build the shared six-channel payload and stream frames with a chosen sequence
 * number and header CRC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.DASLib.Communication;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    public class RealtimeTests
    {
        private const CommandPacket.CommandType RT = CommandPacket.CommandType.Realtime;

        // Little-endian words, as the realtime sample words and the IRIG-106 header fields travel.
        private static byte[] Le32(uint v)
        {
            // Bytes go out lowest first, so Le32(0x01020304) gives 04 03 02 01.
            return new[] { (byte)v, (byte)(v >> 8), (byte)(v >> 16), (byte)(v >> 24) };
        }

        // Six channels, two samples, each sample an 8-byte sample number then six offset-binary words
        // whose groups of three come in reverse order (channels 3-5 first, then 0-2).
        private static byte[] SixChannelBlocks()
        {
            // Each value x becomes the unsigned word x + 32768, so -50 is sent as 32718 and 30 as
            // 32798.
            Func<int[], byte[]> words = v => Wire.Cat(v.Select(x => (object)Wire.U16((ushort)(x + 32768))).ToArray());
            // In the first sample, 30, 40 and -50 come first and land on channels 3 to 5, while 1,
            // 2 and -3 land on channels 0 to 2.
            return Wire.Cat(Wire.U64(1000), words(new[] { 30, 40, -50, 1, 2, -3 }),
                            Wire.U64(1001), words(new[] { -31, 32, 33, 11, 12, 13 }));
        }

        /// <summary>
        /// Takes a command's GetChannelData, so the same expectations check every decoder that is
        /// fed SixChannelBlocks.
        /// </summary>
        private static void AssertSixChannels(Func<int, short[]> channel)
        {
            Assert.Equal(new short[] { 1, 11 }, channel(0));
            Assert.Equal(new short[] { 2, 12 }, channel(1));
            Assert.Equal(new short[] { -3, 13 }, channel(2));
            Assert.Equal(new short[] { 30, -31 }, channel(3));
            Assert.Equal(new short[] { 40, 32 }, channel(4));
            Assert.Equal(new short[] { -50, 33 }, channel(5));
        }

        private static byte[] StreamFrame(ushort seq, bool badHeaderCrc, ulong sampleNumber, params int[] words)
        {
            // 0x0B has bits 0, 1 and 3 set, which the monitor reader reports as the channel list
            // 0, 1, 3. The sample words follow in little-endian order.
            byte[] param = Wire.Cat(Wire.U32(1700000000), Wire.U32(250000), Wire.U32(0x0B), Wire.U64(sampleNumber), Wire.Le16(words));
            byte[] head = Wire.Cat(CommandPacketBase.SYNC, (byte)8, (byte)10, (byte)0, (byte)0, (byte)0,
                                   Wire.U16((ushort)param.Length), Wire.U16(seq));
            // The header CRC covers the first ten bytes of head. XOR with 1 flips its lowest bit
            // when badHeaderCrc is set, so the frame is otherwise identical but fails the header
            // check.
            ushort crc = (ushort)(CommandPacketBase.Crc16(head, 0, 10) ^ (badHeaderCrc ? 1 : 0));
            // The payload CRC follows the header CRC, and the payload itself comes last.
            return Wire.Cat(head, Wire.U16(crc), Wire.U16(CommandPacketBase.Crc16(param, 0, param.Length)), param);
        }

        [Fact]
        public void RealtimeSessionStartsSetsItsRateAndEnds()
        {
            // Protocol version 5 meets the minimum of 5 set for the rate command, so the requested
            // rate is sent unchanged.
            var rec = new RecorderStandIn { ProtocolVersion = 5 };
            rec.MinProto[ProtocolLimited.Commands.RealtimeSampleRate] = 5;

            var start = new StartRealtimeMode(rec);
            start.SyncExecute();
            Assert.Equal(RT, rec.LastRequest.Type);
            Assert.Equal(1, rec.LastRequest.GetCommand());
            // By default the start request carries one zero byte; with
            // SupportsMultipleSampleRealtime false it carries none.
            Assert.Equal(new byte[1], rec.LastRequest.Parameter);
            start.SupportsMultipleSampleRealtime = false;
            start.SyncExecute();
            Assert.Empty(rec.LastRequest.Parameter);

            var rate = new SetRealtimeSampleRate(rec);
            rate.SetValue(10000);
            rate.SyncExecute();
            Assert.Equal(CommandPacket.CommandType.Attribute, rec.LastRequest.Type);
            Assert.Equal(2, rec.LastRequest.GetCommand());
            // The rate goes out as Attribute command 2. Its parameter is a two-byte 17, the bytes
            // 4 and 1, then the four-byte rate.
            Assert.Equal(Wire.Cat(Wire.U16(17), (byte)4, (byte)1, Wire.U32(10000)), rec.LastRequest.Parameter);

            // A failed end is reported through ResponseStatus rather than by an exception.
            rec.QueueReply(RT, 2, CommandStatus.CommandFail);
            var end = new EndRealtimeMode(rec);
            end.SyncExecute();
            Assert.Equal(2, rec.LastRequest.GetCommand());
            Assert.Empty(rec.LastRequest.Parameter);
            Assert.Equal(CommandStatus.CommandFail, end.ResponseStatus);
        }

        [Fact]
        public void SampleRateIsForcedTo2000WithoutProtocolSupport()
        {
            // Version 4 is below the minimum of 5, so 10000 is replaced by 2000. Parameter[4..]
            // skips the two-byte 17 and the two single bytes before the rate.
            var rec = new RecorderStandIn { ProtocolVersion = 4 };
            rec.MinProto[ProtocolLimited.Commands.RealtimeSampleRate] = 5;
            var rate = new SetRealtimeSampleRate(rec);
            rate.SetValue(10000);
            rate.SyncExecute();
            Assert.Equal(Wire.U32(2000), rec.LastRequest.Parameter[4..]);
        }

        [Fact]
        public void GetRealtimeSamplesUngroupsEachSampleBlock()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(RT, 3, CommandStatus.Success, SixChannelBlocks());
            // With six channels each block is an 8-byte sample number plus six 2-byte words, 20
            // bytes in all. The 40-byte reply therefore gives two samples, and SampleNumber comes
            // from the first block.
            var get = new GetRealtimeSamples(rec) { Channels = 6 };
            get.SyncExecute();

            Assert.Equal(3, rec.LastRequest.GetCommand());
            // The sample request carries one zero byte.
            Assert.Equal(new byte[1], rec.LastRequest.Parameter);
            Assert.Equal(1000UL, get.SampleNumber);
            Assert.Equal(2, get.SamplesReturned);
            Assert.Equal(6, get.Channels);
            AssertSixChannels(get.GetChannelData);
        }

        [Fact]
        public void Slice2SamplesArePackedSwappedOffsetWords()
        {
            var rec = new RecorderStandIn();
            // Three channels, two samples; each word is the reading with its top bit flipped, low byte first.
            rec.QueueReply(RT, 3, CommandStatus.Success, Wire.Cat(Wire.U64(77),
                Wire.Le16(0x8001, 0x7FFD, 0x8000, 0x8064, 0x0000, 0xFFFF)));
            // Only one sample number leads this reply, and words are taken channel by channel
            // within each sample. 0x8001 flips to 1, 0x7FFD to -3, 0x0000 to short.MinValue and
            // 0xFFFF to short.MaxValue.
            var get = new GetRealtimeSamplesSLICE2(rec) { Channels = 3 };
            get.SyncExecute();

            Assert.Equal(77UL, get.SampleNumber);
            Assert.Equal(2, get.SamplesReturned);
            Assert.Equal(new short[] { 1, 100 }, get.GetChannelData(0));
            Assert.Equal(new short[] { -3, short.MinValue }, get.GetChannelData(1));
            Assert.Equal(new short[] { 0, short.MaxValue }, get.GetChannelData(2));
        }

        [Fact]
        public void Slice6SamplesAreInterleavedLittleEndianWords()
        {
            var rec = new RecorderStandIn();
            // Words here are plain signed values in sample order, so with three channels the
            // second sample starts at 8.
            rec.QueueReply(RT, 3, CommandStatus.Success, Wire.Cat(Wire.U64(42), Wire.Le16(5, -6, 700, 8, -9, 1000)));
            var get = new GetRealtimeSamplesSLICE6(rec) { Channels = 3 };
            get.SyncExecute();

            Assert.Equal(42UL, get.SampleNumber);
            Assert.Equal(2, get.SamplesReturned);
            Assert.Equal(new short[] { 5, 8 }, get.GetChannelData(0));
            Assert.Equal(new short[] { -6, -9 }, get.GetChannelData(1));
            Assert.Equal(new short[] { 700, 1000 }, get.GetChannelData(2));
        }

        [Fact]
        public void TsrAirSamplesCarryOneTimestampPerSample()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(RT, 3, CommandStatus.Success, Wire.Cat(Wire.U64(500), Wire.Le16(1, -1, 2, -2, 3, -3)));
            // Two channels over six words give three samples, and Timestamps counts up from the
            // leading 500 by one per sample.
            var get = new GetRealtimeSamplesTSRAIR(rec) { Channels = 2 };
            get.SyncExecute();

            Assert.Equal(500UL, get.SampleNumber);
            Assert.Equal(3, get.SamplesReturned);
            Assert.Equal(new short[] { 1, 2, 3 }, get.GetChannelData(0));
            Assert.Equal(new short[] { -1, -2, -3 }, get.GetChannelData(1));
            Assert.Equal(new ulong[] { 500, 501, 502 }, get.Timestamps);
        }

        [Fact]
        public void SingleAndAveragedSamplesGiveSignedChannelValues()
        {
            var rec = new RecorderStandIn();
            // The single-sample reply has no count: four two-byte words set Channels to 4. Each
            // word is read as a signed value, so 0xFFFF is -1 and 0x8001 is -32767.
            rec.QueueReply(RT, 4, CommandStatus.Success, Wire.Cat(Wire.U16(5), Wire.U16(0xFFFF), Wire.U16(0x8001), Wire.U16(0x7FFF)));
            var single = new RetrieveSingleSample(rec);
            single.SyncExecute();
            Assert.Equal(4, rec.LastRequest.GetCommand());
            Assert.Equal(4, single.Channels);
            Assert.Equal(new short[] { 5, -1, -32767, 32767 }, Enumerable.Range(0, 4).Select(single.GetChannelData));

            // The average reply leads with the number of samples actually averaged, 64, which
            // replaces the requested 100. The three words after it become the channels.
            rec.QueueReply(RT, 5, CommandStatus.Success, Wire.Cat(Wire.U16(64), Wire.I16(-7), Wire.I16(300), Wire.I16(12)));
            var avg = new RetrieveSampleAverage(rec) { Samples = 100 };
            avg.SyncExecute();
            Assert.Equal(5, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.U16(100), rec.LastRequest.Parameter);
            Assert.Equal(64, avg.Samples);
            Assert.Equal(3, avg.Channels);
            Assert.Equal(new short[] { -7, 300, 12 }, Enumerable.Range(0, 3).Select(avg.GetChannelData));
        }

        [Fact]
        public void StreamingModesSendTheirChannelsAndStreamSamplesDecode()
        {
            var rec = new RecorderStandIn();
            // The minimum set for the time-stamped stream command also surfaces as that command's
            // MinimumProtocolVersion.
            rec.MinProto[ProtocolLimited.Commands.StartTimeStampStreamMode] = 7;

            // Code 7 sends the channel list bytes exactly as given; NumberOfChannels does not
            // appear in the parameter.
            var stream = new StartRealtimeStreamingMode(rec) { NumberOfChannels = 3, ChannelList = new byte[] { 0, 2, 5 } };
            stream.SyncExecute();
            Assert.Equal(7, rec.LastRequest.GetCommand());
            Assert.Equal(new byte[] { 0, 2, 5 }, rec.LastRequest.Parameter);

            var stamped = new StartTimeStampStreamMode(rec) { udpStreamParam = new byte[] { 1, 2, 3, 4 } };
            stamped.SyncExecute();
            Assert.Equal(7, stamped.MinimumProtocolVersion);
            Assert.Equal(9, rec.LastRequest.GetCommand());
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, rec.LastRequest.Parameter);
            // Without a channel list or stream parameter, both start commands send one zero byte.
            new StartRealtimeStreamingMode(rec).SyncExecute();
            Assert.Equal(new byte[1], rec.LastRequest.Parameter);
            new StartTimeStampStreamMode(rec).SyncExecute();
            Assert.Equal(new byte[1], rec.LastRequest.Parameter);

            // Stream samples under code 8 use the same block layout as GetRealtimeSamples and
            // decode to the same channels.
            rec.QueueReply(RT, 8, CommandStatus.Success, SixChannelBlocks());
            var get = new GetRealtimeStreamSamples(rec) { Channels = 6 };
            get.SyncExecute();
            Assert.Equal(8, rec.LastRequest.GetCommand());
            Assert.Equal(1000UL, get.SampleNumber);
            Assert.Equal(2, get.SamplesReturned);
            AssertSixChannels(get.GetChannelData);
        }

        [Fact]
        public void MonitorReaderDropsRepeatsAndBadHeaderCrcs()
        {
            var rec = new RecorderStandIn();
            // The four frames are read in turn: the second repeats sequence 7, the third has a
            // corrupted header CRC, and the fourth jumps from 7 to 9.
            rec.QueueFrame(CommandPacket.CommandType.Reserved, 0, StreamFrame(7, false, 9000, 0x8005, 0x7FFE, 0x8000));
            rec.QueueFrame(CommandPacket.CommandType.Reserved, 0, StreamFrame(7, false, 9001, 0x8001, 0x8001, 0x8001));
            rec.QueueFrame(CommandPacket.CommandType.Reserved, 0, StreamFrame(8, true, 9002, 0x8002, 0x8002, 0x8002));
            rec.QueueFrame(CommandPacket.CommandType.Reserved, 0, StreamFrame(9, false, 9003, 0x0003, 0x8003, 0xFFFF));
            var monitor = new MonitorDataNextSampleBase(rec);
            var got = new List<RealtimeByteConverter>();
            for (int i = 0; i < 4; i++)
            {
                monitor.SyncExecute();
                monitor.ProcessData();
                got.Add(monitor.RtData);
            }

            // A rejected frame leaves RtData null after ProcessData rather than keeping the
            // previous sample.
            Assert.Null(got[1]);
            Assert.Null(got[2]);
            RealtimeByteConverter first = got[0];
            Assert.Equal(7, first.SequenceNumber);
            Assert.Equal(1700000000U, first.TimeStampSec);
            Assert.Equal(250000U, first.TimeStampNsec);
            Assert.Equal(new uint[] { 0, 1, 3 }, first.Channels);
            Assert.Equal(9000UL, first.StreamSampleNumber);
            // Stream words come back with the top bit flipped but stay unsigned: 0x8005 is 5 and
            // 0x7FFE is 0xFFFE.
            Assert.Equal(new ushort[] { 5, 0xFFFE, 0 }, first.RtData);
            Assert.Equal(9, got[3].SequenceNumber);
            Assert.Equal(9003UL, got[3].StreamSampleNumber);
            // 0x0003 flips to 0x8003 and 0xFFFF to 0x7FFF, so the flip works in both directions.
            Assert.Equal(new ushort[] { 0x8003, 3, 0x7FFF }, got[3].RtData);
        }

        [Fact]
        public void UdpConverterDecodesItsBigEndianHeaderAndSamples()
        {
            // Header fields are built with big-endian words and the twelve sample words with
            // little-endian ones. The trailing 0x4444 word is not decoded into RtData.
            byte[] packet = Wire.Cat(Wire.U16(0xEB25), Wire.U16(3), Wire.U32(70), Wire.U32(28),
                (byte)6, (byte)0x2A, (byte)0x80, (byte)0x21, Wire.U32(0x01020304), Wire.U16(0x0506), Wire.U16(0xBEEF),
                Wire.U32(123456789), Wire.U32(1700000000), Wire.U16(0), Wire.U16(0x1234), Wire.U32(0),
                Wire.Le16(0x8001, 0x8002, 0x8003, 0x8004, 0x8005, 0x8006, 0x7FFF, 0x0000, 0xFFFF, 0x8000, 0x8010, 0x8020),
                Wire.Le16(0x4444));
            var udp = new UDPRealtimeByteConverter(packet, 6);

            Assert.Equal(0xEB25, udp.packetPattern);
            Assert.Equal(3, udp.dataChannelID);
            Assert.Equal(70U, udp.packetLength);
            Assert.Equal(28U, udp.dataLength);
            Assert.Equal(6, udp.dataTypeVersion);
            Assert.Equal(0x2A, udp.SequenceNumber);
            Assert.Equal(0x80, udp.packetFlags);
            Assert.Equal(0x01020304U, udp.relativeTime32);
            Assert.Equal(0x0506, udp.relativeTime16);
            Assert.Equal(0xBEEF, udp.hdrCrc16);
            Assert.Equal(123456789U, udp.ptpTimeStampNsec);
            Assert.Equal(1700000000U, udp.ptpTimeStampSec);
            Assert.Equal(0x1234U, udp.hdr2Crc16);
            Assert.Equal(new uint[] { 0, 1, 2, 3, 4, 5 }, udp.Channels);
            // Twelve words over six channels give a sample count of 2.
            Assert.Equal(2UL, udp.udpSampleCount);
            // With six channels each sample word has its top bit flipped, so 0x8001 becomes 1 and
            // 0x7FFF becomes 0xFFFF.
            Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 6, 0xFFFF, 0x8000, 0x7FFF, 0, 0x10, 0x20 }, udp.RtData);
        }

        [Fact]
        public void UdpConverterFlipsTheSignBitOnlyForSixChannels()
        {
            byte[] packet = Wire.Cat(Wire.U16(0xEB25), Wire.U16(3), Wire.U32(48), Wire.U32(12),
                (byte)6, (byte)1, (byte)0, (byte)0x21, new byte[24], Wire.Le16(0x8001, 0x0002, 0xFFFF, 0x7FFF));
            // With four channels the words pass through unchanged, and four words make one sample.
            var four = new UDPRealtimeByteConverter(packet, 4);
            Assert.Equal(new ushort[] { 0x8001, 0x0002, 0xFFFF, 0x7FFF }, four.RtData);
            Assert.Equal(1UL, four.udpSampleCount);

            // With six channels the same words are flipped. Four words are fewer than one
            // six-channel sample, so the count is 0 while RtData still holds all four.
            var six = new UDPRealtimeByteConverter(packet, 6);
            Assert.Equal(new ushort[] { 0x0001, 0x8002, 0x7FFF, 0xFFFF }, six.RtData);
            Assert.Equal(0UL, six.udpSampleCount);
        }

        [Fact]
        public void IrigConverterDecodesBothHeaderForms()
        {
            // 4-byte transfer header, then the little-endian Ch10 packet header.
            byte[] head = Wire.Cat(new byte[4], Wire.Le16(0xEB25), Wire.Le16(3), Le32(60), Le32(16), (byte)6, (byte)0x2A);
            // The relative time counts in 100-nanosecond units. 123 * 10000000 + 4567 decodes to
            // 123 seconds, and 4567 * 100 = 456700 nanoseconds.
            byte[] rtc = Wire.Cat(Le32(123 * 10000000 + 4567), Wire.Le16(0));
            // Flag 0x80 selects the form with a secondary header. The six relative-time bytes are
            // read low byte first, giving 0x456789AB for the 32-bit part and 0x0123 for the 16-bit
            // part. The header CRC and the PTP nanoseconds and seconds follow.
            byte[] withSecond = Wire.Cat(head, (byte)0x80, (byte)0x21, new byte[] { 0xAB, 0x89, 0x67, 0x45, 0x23, 0x01 }, Wire.Le16(0xBEEF),
                Le32(987654321), Le32(1700000000), Wire.Le16(0), Wire.Le16(0x1234), Le32(0), Wire.Le16(0x8001, 0x7FFF, 0x8000, 0x0000, 0x8010, 0x8020));
            var a = new IRIGUDPRealtimeByteConverter(withSecond, 6);
            Assert.Equal(0xEB25, a.packetPattern);
            Assert.Equal(3, a.dataChannelID);
            Assert.Equal(60U, a.packetLength);
            Assert.Equal(16U, a.dataLength);
            Assert.Equal(0x2A, a.SequenceNumber);
            Assert.Equal(0x21, a.dataType);
            Assert.Equal(0xBEEF, a.hdrCrc16);
            Assert.Equal(0x456789ABU, a.relativeTime32);
            Assert.Equal(0x0123, a.relativeTime16);
            Assert.Equal(1700000000U, a.ptpTimeStampSec);
            Assert.Equal(987654321U, a.ptpTimeStampNsec);
            Assert.Equal(0x1234U, a.hdr2Crc16);
            Assert.Equal(1UL, a.udpSampleCount);
            Assert.Equal(new ushort[] { 1, 0xFFFF, 0, 0x8000, 0x10, 0x20 }, a.RtData);

            // Flag 0x00 selects the single-header form: the PTP time comes from the relative-time
            // words, and hdr2Crc16 stays 0. Two channels over six words give three samples, which
            // pass through unflipped.
            byte[] oneHeader = Wire.Cat(head, (byte)0x00, (byte)0x21, rtc, Wire.Le16(0xBEEF), Le32(0), Wire.Le16(5, 6, 7, 8, 9, 10));
            var b = new IRIGUDPRealtimeByteConverter(oneHeader, 2);
            Assert.Equal(123U, b.ptpTimeStampSec);
            Assert.Equal(456700U, b.ptpTimeStampNsec);
            Assert.Equal(0U, b.hdr2Crc16);
            Assert.Equal(new uint[] { 0, 1 }, b.Channels);
            Assert.Equal(3UL, b.udpSampleCount);
            Assert.Equal(new ushort[] { 5, 6, 7, 8, 9, 10 }, b.RtData);
        }

        [Fact]
        public void StreamConfigIsSentAndReadAtTheSameOffsets()
        {
            var rec = new RecorderStandIn();
            // The 74-byte block is one profile byte, a 28-byte address text, two words, eight
            // four-byte values, one more word and seven zero bytes.
            byte[] block = Wire.Cat((byte)3, Wire.Str("10.0.0.7:5000", 28), Wire.U16(0x0102), Wire.U16(0x0304),
                Wire.U32(11), Wire.U32(12), Wire.U32(13), Wire.U32(14), Wire.U32(15), Wire.U32(16), Wire.U32(17), Wire.U32(18),
                Wire.U16(0x0506), new byte[7]);

            // Irig106Config0, 1 and 2 are written at the offsets that StreamConfigGet reads back
            // as TimeChannelID, DataChannelID and UartChannelID.
            var set = new StreamConfigSet(rec)
            {
                Stream_Profile_Number = 3, UpdIpPort = Wire.Str("10.0.0.7:5000", 28), Irig106Config0 = 0x0102,
                Irig106Config1 = 0x0304, TMNS_PCMSUBFRAMEID = 11, TMNS_MSGID = 12, TMNS_PCMMINORPERMAJOR = 13,
                TMNS_TMATSPORTNUMBER = 14, IENAUDP_PORTNUMBER = 15, TMNS5 = 16, TMNS6 = 17, TMNS7 = 18, Irig106Config2 = 0x0506,
            };
            set.SyncExecute();
            Assert.Equal(12, rec.LastRequest.GetCommand());
            Assert.Equal(block, rec.LastRequest.Parameter);

            rec.QueueReply(RT, 13, CommandStatus.Success, block);
            var get = new StreamConfigGet(rec);
            get.SyncExecute();
            Assert.Equal(13, rec.LastRequest.GetCommand());
            // The get request also sends a 74-byte parameter.
            Assert.Equal(74, rec.LastRequest.Parameter.Length);
            Assert.Equal(3, get.Stream_Profile_Number);
            // The address reads back as 29 bytes: the 28 address bytes with a zero byte appended.
            Assert.Equal(Wire.Cat(Wire.Str("10.0.0.7:5000", 28), (byte)0), get.UpdIpPort);
            Assert.Equal(0x0102, get.TimeChannelID);
            Assert.Equal(0x0304, get.DataChannelID);
            Assert.Equal(new uint[] { 11, 12, 13, 14, 15, 16, 17, 18 }, new[] { get.TMNS_PCMSUBFRAMEID, get.TMNS_MSGID,
                get.TMNS_PCMMINORPERMAJOR, get.TMNS_TMATSPORTNUMBER, get.IENAUDP_PORTNUMBER, get.TMNS5, get.TMNS6, get.TMNS7 });
            Assert.Equal(0x0506, get.UartChannelID);

            // Read-modify-write with the 29 bytes read back, and a shorter address after a longer one.
            set.UpdIpPort = get.UpdIpPort;
            // Setting the 29-byte value still yields the same block, so the extra byte does not
            // overwrite the word after the address.
            set.SyncExecute();
            Assert.Equal(block, rec.LastRequest.Parameter);
            // The later, shorter address must leave none of the longer one's bytes behind, so the
            // field is padded back to zeros on each send.
            set.UpdIpPort = Wire.Str("192.168.100.200:50000", 21);
            set.UpdIpPort = Wire.Str("10.0.0.7:5000", 13);
            set.SyncExecute();
            Assert.Equal(block, rec.LastRequest.Parameter);
        }

        [Fact]
        public void StreamConfigReplyWithoutUartIdKeepsTheOldOneAndAFailureKeepsAll()
        {
            var rec = new RecorderStandIn();
            var get = new StreamConfigGet(rec) { UartChannelID = 0x0A0B };
            // This reply stops after 65 bytes, just before the UART word would start.
            // UartChannelID therefore keeps the 0x0A0B set beforehand, while the earlier fields
            // update.
            rec.QueueReply(RT, 13, CommandStatus.Success, Wire.Cat((byte)4, new byte[28], Wire.U16(1), Wire.U16(2), new byte[32]));
            get.SyncExecute();
            Assert.Equal(4, get.Stream_Profile_Number);
            Assert.Equal(2, get.DataChannelID);
            Assert.Equal(0x0A0B, get.UartChannelID);

            // A full-length CommandFail reply carrying profile 9 changes none of the fields.
            rec.QueueReply(RT, 13, CommandStatus.CommandFail, Wire.Cat((byte)9, new byte[73]));
            get.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, get.ResponseStatus);
            Assert.Equal(4, get.Stream_Profile_Number);
            Assert.Equal(2, get.DataChannelID);
        }

        [Fact]
        public void SampleRepliesKeepTheirFieldsOnErrorAndGiveNoSamplesWhenTooShort()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(RT, 3, CommandStatus.Success, SixChannelBlocks());
            // Queued in order: a good reply, a failing one, and an 18-byte reply that is too short
            // for one 20-byte six-channel block.
            rec.QueueReply(RT, 3, CommandStatus.CommandFail, Wire.Cat(Wire.U64(5), new byte[12]));
            rec.QueueReply(RT, 3, CommandStatus.Success, Wire.Cat(Wire.U64(2000), new byte[10]));
            var get = new GetRealtimeSamples(rec) { Channels = 6 };
            get.SyncExecute();
            get.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, get.ResponseStatus);
            // The failure leaves SampleNumber, SamplesReturned and the channel data from the first
            // reply.
            Assert.Equal(1000UL, get.SampleNumber);
            Assert.Equal(2, get.SamplesReturned);
            AssertSixChannels(get.GetChannelData);

            get.SyncExecute();
            // The short reply still updates SampleNumber but gives no samples, and channel arrays
            // come back empty rather than null.
            Assert.Equal(2000UL, get.SampleNumber);
            Assert.Equal(0, get.SamplesReturned);
            Assert.Empty(get.GetChannelData(5));

            // Two SLICE6 channels need four bytes per sample after the sample number, so three
            // bytes give no samples.
            rec.QueueReply(RT, 3, CommandStatus.Success, Wire.Cat(Wire.U64(3000), new byte[3]));
            var six = new GetRealtimeSamplesSLICE6(rec) { Channels = 2 };
            six.SyncExecute();
            Assert.Equal(3000UL, six.SampleNumber);
            Assert.Equal(0, six.SamplesReturned);
            Assert.Empty(six.GetChannelData(1));

            // A failing single-sample reply leaves Channels at 0 rather than sizing it from the
            // one word.
            rec.QueueReply(RT, 4, CommandStatus.CommandFail, Wire.U16(1));
            var single = new RetrieveSingleSample(rec);
            single.SyncExecute();
            Assert.Equal(0, single.Channels);
        }
    }
}
