/*
 * Tests the packet layer and the command base through CommandPacket and RecorderStandIn. A frame
 * is built, serialized with ToBytes and parsed back. The parameter accessors are checked for byte
 * order and bounds. Commands run through SyncExecute or the callback form Execute against a
 * recorder that stores each request and returns the replies queued before the run. Each test makes
 * its own recorder, so no queued reply or recorded request carries from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using RALMEDEX.Common.ICommand;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    public class BaseLayerTests
    {
        [Fact]
        public void FrameRoundTripKeepsEveryHeaderFieldAndTheCrcs()
        {
            // Every header field gets a non-default value, so a field that ToBytes or the parser
            // drops or swaps fails one of the assertions below.
            var p = new CommandPacket();
            p.Type = CommandPacket.CommandType.Information;
            p.SetCommand(5, "QueryFirmwareVersion");
            p.Status = CommandStatus.CommandFail;
            p.DeviceID = 3;
            p.SequenceNumber = 0x1234;
            p.Parameter = Wire.Str("123456789", 9);
            // ComputeCRCs must run after the last field and parameter change, because both CRCs
            // are derived from those values.
            p.ComputeCRCs();
            Assert.Equal(0x29B1, p.DataCRC); // CRC-16/CCITT-FALSE check value

            byte[] bytes = p.ToBytes();
            // The expected first ten bytes are the sync byte, type, command and status, then
            // device id 3 and parameter length 9 as big-endian 16-bit words, then sequence 0x1234
            // high byte first.
            Assert.Equal(new byte[] { CommandPacketBase.SYNC, 6, 5, 1, 0, 3, 0, 9, 0x12, 0x34 }, bytes[..10]);
            // The ten header bytes plus two 2-byte CRCs give 14 bytes before the nine parameter
            // bytes.
            Assert.Equal(14 + 9, bytes.Length);

            var q = new CommandPacket(bytes);
            Assert.Equal(CommandPacket.CommandType.Information, q.Type);
            Assert.Equal(5, q.GetCommand());
            Assert.Equal(CommandStatus.CommandFail, q.Status);
            Assert.Equal(3, q.DeviceID);
            Assert.Equal(0x1234, q.SequenceNumber);
            Assert.Equal(p.HeaderCRC, q.HeaderCRC);
            Assert.Equal(p.DataCRC, q.DataCRC);
            Assert.Equal(p.Parameter, q.Parameter);
            Assert.Equal(bytes, q.ToBytes());

            // A reply whose header CRC is wrong keeps the CRC it came with, so a reader sees the
            // mismatch when it recomputes.
            bytes[11] ^= 0xFF;
            var bad = new CommandPacket(bytes);
            // Flipping byte 11 shows up as HeaderCRC ^ 0xFF, so the header CRC is stored
            // big-endian in bytes 10 and 11 and is kept as received.
            Assert.Equal(p.HeaderCRC ^ 0xFF, bad.HeaderCRC);
            bad.ComputeCRCs();
            Assert.Equal(p.HeaderCRC, bad.HeaderCRC);
        }

        [Fact]
        public void ParserNeverThrowsOnShortOrLongBuffers()
        {
            // Five bytes are fewer than the ten-byte header, so the parser reports
            // TruncatedMessage with an empty parameter instead of throwing.
            var shortOne = new CommandPacket(new byte[5]);
            Assert.Empty(shortOne.Parameter);
            Assert.Equal(CommandStatus.TruncatedMessage, shortOne.Status);

            var p = new CommandPacket { Parameter = new byte[] { 1, 2, 3, 4 } };
            // The parameter starts at byte 14, after the header and both CRCs. Cutting the 18-byte
            // frame to 16 leaves 16 - 14 = 2 parameter bytes, which are all the parser returns.
            byte[] cut = p.ToBytes()[..16];
            Assert.Equal(new byte[] { 1, 2 }, new CommandPacket(cut).Parameter);

            // Trailing bytes past the declared length are not read as parameter: ParameterLength
            // stays at the header's 4, while OriginalBytes keeps the whole input.
            byte[] longer = Wire.Cat(p.ToBytes(), (byte)9, (byte)9);
            var q = new CommandPacket(longer);
            Assert.Equal(4, q.ParameterLength);
            Assert.Equal(longer, q.OriginalBytes);
        }

        [Fact]
        public void ParametersAreBigEndianAndStringsStopAtNul()
        {
            var p = new CommandPacket { Parameter = new byte[4] };
            p.SetParameter(0, (ushort)0x1234);
            p.SetParameter(2, (short)-2);
            Assert.Equal(new byte[] { 0x12, 0x34, 0xFF, 0xFE }, p.Parameter);
            // A write past the current end grows Parameter: the float at offset 4 takes it from
            // four to eight bytes, and "AB" at offset 8 adds two more with no terminator.
            p.SetParameter(4, 1.5f);
            p.SetParameter(8, "AB");
            Assert.Equal(Wire.Cat(Wire.U16(0x1234), Wire.I16(-2), Wire.F32(1.5f), (byte)'A', (byte)'B'), p.Parameter);
            // A shorter string written over a longer one puts a NUL in the old slot, so the length
            // stays ten and the bytes from offset 8 are 'C' and 0.
            p.SetParameter(8, "C");
            Assert.Equal(new byte[] { (byte)'C', 0 }, p.Parameter[8..]);

            // The buffer is 17 bytes: a 64-bit value at 0, a five-byte string field at 8 and a
            // 32-bit value at 13.
            p.Parameter = Wire.Cat(Wire.U64(0x0102030405060708), Wire.Str("xyz", 5), Wire.U32(7));
            p.GetParameter(0, out ulong u64);
            Assert.Equal(0x0102030405060708UL, u64);
            string s = null;
            p.GetParameter(8, ref s);
            Assert.Equal("xyz", s);
            // A string read from past the end sets the ref argument to null and overwrites the
            // "xyz" it held.
            p.GetParameter(30, ref s);
            Assert.Null(s);
            // A 32-bit read at offset 15 needs bytes 15 to 18 of a 17-byte buffer, so it throws
            // instead of returning a partial value.
            Assert.ThrowsAny<ArgumentException>(() => p.GetParameter(15, out uint _));
        }

        [Fact]
        public void SyncExecuteStampsTheRequestAndATimeoutGivesATimeoutResponse()
        {
            // The first run has no queued reply. It only gives the recorder a second request, so
            // the two sequence numbers can be compared.
            var rec = new RecorderStandIn();
            var first = new QueryFirmwareVersion(rec) { DeviceID = 2 };
            first.SyncExecute();
            var second = new QueryFirmwareVersion(rec);
            // The second run is expected to end with the Timeout status asserted below.
            rec.QueueFrame(CommandPacket.CommandType.Information, 5, null);
            second.SyncExecute();

            Assert.Equal(2, rec.Requests[0].DeviceID);
            Assert.NotEqual(rec.Requests[0].SequenceNumber, rec.Requests[1].SequenceNumber);
            CommandPacket sent = rec.Requests[1];
            ushort crc = sent.HeaderCRC;
            // Recomputing the sent request's CRCs gives the same header CRC, which shows
            // SyncExecute stamped a valid CRC before sending.
            sent.ComputeCRCs();
            Assert.Equal(crc, sent.HeaderCRC);
            Assert.Equal(CommandStatus.Timeout, second.ResponseStatus);
            Assert.Equal(string.Empty, second.Version);
        }

        [Fact]
        public void ExecuteHandsTheCallbackOneReportOnAWorkerThread()
        {
            var rec = new RecorderStandIn();
            rec.QueueReply(CommandPacket.CommandType.Information, 5, CommandStatus.CommandFail);
            var cmd = new QueryFirmwareVersion(rec);
            // The callback may run after Execute returns, so the test blocks for up to five
            // seconds on this event, which the callback sets.
            var done = new ManualResetEventSlim();
            ICommandReport got = null;
            // The second argument comes back unchanged as the report's CallbackObject.
            cmd.Execute(report => { got = report; done.Set(); return CommandReceiveAction.Complete; }, "mine");

            Assert.True(done.Wait(5000));
            Assert.Equal(CommandStatus.CommandFail, got.Status);
            Assert.Equal("mine", got.CallbackObject);
        }

        [Fact]
        public void CommandAndResponseGoToTheLog()
        {
            var lines = new List<string>();
            var listener = new Collect(lines);
            // Trace.Listeners is process-wide, so the finally block removes the listener even if
            // the command throws.
            Trace.Listeners.Add(listener);
            try
            {
                var rec = new RecorderStandIn();
                rec.QueueReply(CommandPacket.CommandType.Information, 5, CommandStatus.Success, Wire.Str("4.2.1", 8));
                new QueryFirmwareVersion(rec).SyncExecute();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains(lines, l => l.Contains("Command QueryFirmwareVersion"));
            Assert.Contains(lines, l => l.Contains("Response QueryFirmwareVersion, status Success"));
            // The decoded version string ends a log line, after a closing bracket and a colon.
            Assert.Contains(lines, l => l.EndsWith("]: 4.2.1"));
        }

        /// <summary>
        /// Trace output can come from threads other than the test's, so both overrides lock the
        /// shared list before adding.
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
