/*
 * Drives each multicast command through Run, which queues the responder's replies and sets HostMac
 * and a 300 ms listening timeout before calling MulticastExecute. The test then reads the request
 * the responder received (command byte and parameter bytes) along with the fields the command
 * parsed. Private helpers build the fixed byte layouts the recorders use: the 36-byte MAC pair
 * that starts every request and reply, the device-class request, discovery and status replies, and
 * MAC/IP map records. Besides the normal replies, the tests cover a truncated reply, a reply to
 * the wrong MAC, a reply split over two datagrams, and no reply at all.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.Utilities;
using SliceStandIn;
using Xunit;
using static DASLib.Tests.Wire;

namespace DASLib.Tests
{
    /// <summary>
    /// The multicast jobs over loopback UDP against the stand-in's MulticastResponder. The
    /// MulticastVariables are static, so every multicast test lives in this one class (xunit runs
    /// a class's tests one after another); each test points them at its own responder on
    /// 127.0.0.1 and free ports, and puts them back afterwards.
    /// </summary>
    public class MulticastTests : IDisposable
    {
        /// <summary>
        /// Replies are normally addressed to Host; Other serves as a foreign host whose replies a
        /// command must not take.
        /// </summary>
        private const string Host = "02:00:00:00:00:01", Dev1 = "02:00:00:00:00:0A", Dev2 = "02:00:00:00:00:0B",
            Other = "02:00:00:00:00:99";
        private const CommandStatus Ok = CommandStatus.Success;

        /// <summary>
        /// xunit builds a new class instance for each test, so every test gets its own responder
        /// and ports.
        /// </summary>
        private readonly MulticastResponder dev = new MulticastResponder();
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the static settings
        /// before the constructor overwrites them.
        /// </summary>
        private readonly (string, string, int, int) saved = (MulticastVariables.TxMulticastAddress,
            MulticastVariables.RxMulticastAddress, MulticastVariables.CommandPort, MulticastVariables.ResponsePort);

        /// <summary>
        /// A multicast command listens on a pool thread that blocks until its receive completes,
        /// and the completion runs on another pool thread. The test runner keeps the pool's threads
        /// busy, and the pool adds one only about every half second, longer than the short
        /// listening timeouts here; so the pool keeps more threads ready.
        /// </summary>
        static MulticastTests()
        {
            ThreadPool.GetMinThreads(out int workers, out int ports);
            // Raises only the worker minimum, to at least 32, and keeps a higher existing value
            // and the completion-port count.
            ThreadPool.SetMinThreads(Math.Max(workers, 32), ports);
        }

        /// <summary>
        /// Points both multicast addresses at loopback and both ports at this test's responder, so
        /// a command that leaves them alone reaches it.
        /// </summary>
        public MulticastTests()
        {
            MulticastVariables.TxMulticastAddress = "127.0.0.1";
            MulticastVariables.RxMulticastAddress = "127.0.0.1";
            MulticastVariables.CommandPort = dev.CommandPort;
            MulticastVariables.ResponsePort = dev.ResponsePort;
        }

        public void Dispose()
        {
            // The responder is disposed before the static settings are restored through tuple
            // deconstruction.
            dev.Dispose();
            (MulticastVariables.TxMulticastAddress, MulticastVariables.RxMulticastAddress,
                MulticastVariables.CommandPort, MulticastVariables.ResponsePort) = saved;
        }

        /// <summary>
        /// 36 bytes: the host MAC, then the client MAC, each in an 18-byte field.
        /// </summary>
        private static byte[] Macs(string host, string client) => Cat(Str(host, 18), Str(client, 18));

        /// <summary>The 63-byte device-class request: host MAC, no client MAC, class, option 0, "rx:port" it listens on.</summary>
        private byte[] ClassRequest(int deviceClass, params object[] more) =>
            Cat(new object[] { Str(Host, 18), new byte[18], I32(deviceClass), 0, Str("127.0.0.1:" + dev.ResponsePort, 22) }.Concat(more).ToArray());

        /// <summary>A 278-byte discover reply in the ParameterId layout.</summary>
        private static byte[] Discovered(string host, string client, int cls, string ip, string serial, string connectedIp) =>
            Cat(Macs(host, client), I32(cls), 1, Str(ip, 16), Str("255.255.255.0", 16), Str("10.0.0.1", 16),
                Str("10.0.0.2", 16), U16(7), 1, Str(serial, 32), Str("Rack A", 64), Str("2.1.0", 32), Str("b42", 26),
                Str(connectedIp, 16));

        /// <summary>A 215-byte status reply in the ResponseOffset layout.</summary>
        private static byte[] Status(string host, string serial, byte armState, ulong trigger) =>
            Cat(Macs(host, Dev1), new byte[38], Str(serial, 10), armState, 2, 3, 4, 5, U32(50000), U64(1000001),
                U64(2002), U16(3), U64(4004), U16(6), F32(12.5f), F32(3.25f), F32(87.5f), U64(5005), U64(9000009),
                I16(-10), I16(20), I16(-30), F32(36.5f), new byte[44], 7, 8, 9, 10, U64(trigger));

        /// <summary>
        /// dynamic lets one check serve arm, erase, QATS and shutdown replies, which are different
        /// classes with the same member names; the expected values are the constants written by
        /// Status.
        /// </summary>
        private static void AssertStatus(dynamic c, string serial, byte armState, ulong trigger)
        {
            Assert.Equal(CommandStatus.Success, (CommandStatus)c.ResponseStatus);
            Assert.Equal((serial, armState, (byte)2, (byte)3, (byte)4, (byte)5, 50000u, 1000001ul, 2002ul, (ushort)3, 4004ul, (ushort)6),
                ((string)c.SerialNumber, (byte)c.ArmState, (byte)c.ArmMode, (byte)c.StartRec, (byte)c.EventFlag, (byte)c.FaultFlag,
                 (uint)c.SampleRate, (ulong)c.TotalSampleCount, (ulong)c.EventCurrentSample, (ushort)c.EventNumber,
                 (ulong)c.FaultSampleNumber, (ushort)c.LegacyFaultFlag));
            Assert.Equal((12.5f, 3.25f, 87.5f, 5005ul, 9000009ul, (short)-10, (short)20, (short)-30, 36.5f),
                ((float)c.InputVoltage, (float)c.BackupVoltage, (float)c.BatterSoC, (ulong)c.ActualCurrentSample,
                 (ulong)c.EstimateMaxSampleCount, (short)c.TiltSensorCh1, (short)c.TiltSensorCh2, (short)c.TiltSensorCh3, (float)c.SysTempC));
            Assert.Equal(((byte)7, (byte)8, (byte)9, (byte)10, trigger),
                ((byte)c.SyncClkEn, (byte)c.AdcExtClkSync, (byte)c.SyncStatus, (byte)c.AdcExtSyncStat, (ulong)c.TriggerSampleNumber));
        }

        /// <summary>Queues the replies (one per answering recorder), runs the command as a caller does, waits for it.</summary>
        private T Run<T>(T cmd, params byte[][] replies) where T : MulticastCommands
        {
            foreach (var reply in replies)
            {
                dev.QueueReply(Ok, reply);
            }
            // Setting HostMac to Host lets replies built with Macs(Host, ...) pass the host check.
            cmd.HostMac = Host;
            // The 300 ms bound is what NoReply_CallReturnsAfterItsTimeout measures the call
            // against.
            cmd.UDPAsyncResponseTimeoutMS = 300;
            cmd.MulticastExecute();
            return cmd;
        }

        /// <summary>
        /// Compares the command byte and parameter bytes of the last request the responder
        /// received.
        /// </summary>
        private void AssertRequest(byte command, byte[] parameter)
        {
            Assert.Equal(command, dev.LastRequest.GetCommand());
            Assert.Equal(parameter, dev.LastRequest.Parameter);
        }

        /// <summary>
        /// Sets ClientMac to Dev1 and prefixes the value with Macs(Host, Dev1), so the reply passes
        /// both the host and the client MAC checks.
        /// </summary>
        private T Get<T>(T cmd, byte[] value) where T : MulticastCommands
        {
            cmd.ClientMac = Dev1;
            return Run(cmd, Cat(Macs(Host, Dev1), value));
        }

        // The instance's own addresses and ports win over MulticastVariables; the frame
        // header; a single-reply command keeps the first reply and stops listening.
        [Fact]
        public void Transport_UsesInstanceAddressesAndStopsAfterFirstReply()
        {
            using var elsewhere = new MulticastResponder();
            // The static ports lead to a second responder; if the command used them, elsewhere
            // would record the request.
            MulticastVariables.CommandPort = elsewhere.CommandPort;
            MulticastVariables.ResponsePort = elsewhere.ResponsePort;
            var get = Run(new MulticastGetIpAddress(null)
            {
                ClientMac = Dev1, TxMulticastAddress = "127.0.0.1", RxMulticastAddress = "127.0.0.1",
                CommandPort = dev.CommandPort, ResponsePort = dev.ResponsePort
            }, Cat(Macs(Host, Dev1), Str("10.0.0.10", 16)), Cat(Macs(Host, Dev1), Str("10.9.9.9", 16)));

            // Two replies are queued, and Ip holds the first, so later datagrams are not read.
            Assert.Equal("10.0.0.10", get.Ip);
            Assert.Equal(Ok, get.ResponseStatus);
            var req = dev.LastRequest;
            // The header is Multicast type, command 3 and sequence number 0.
            Assert.Equal((CommandPacket.CommandType.Multicast, (byte)3, (ushort)0), ((CommandPacket.CommandType)req.Type, req.GetCommand(), req.SequenceNumber));
            Assert.Empty(elsewhere.Requests);
        }

        // Listening, discovery's too, ends after the timeout when the chosen adapter is not up,
        // and at once when the response port is held by another socket.
        [Fact]
        public void Transport_ListeningEndsWhenTheAdapterIsDownOrThePortIsTaken()
        {
            using var elsewhere = new MulticastResponder();
            // down binds to the loopback adapter and sends toward elsewhere's response port, while
            // taken listens on a port the elsewhere responder already holds.
            var down = new MulticastUdpArm(null) { BindToAdapterIPAddress = IPAddress.Loopback, CommandPort = elsewhere.ResponsePort };
            var taken = new MulticastUdpArm(null) { ResponsePort = elsewhere.CommandPort };
            foreach (var cmd in new[] { down, taken })
            {
                cmd.UDPAsyncResponseTimeoutMS = 300;
                // Task.Run with Wait turns a hang into a failed assertion after 5 seconds instead
                // of a blocked test run.
                Assert.True(Task.Run(() => cmd.MulticastExecute()).Wait(5000));
            }
            var discover = new MulticastAutoDiscover(Host) { BindToAdapterIPAddress = IPAddress.Loopback, CommandPort = elsewhere.ResponsePort };
            Assert.True(Task.Run(() => discover.MulticastExecute(CancellationToken.None)).Wait(10000));
        }

        // Two recorders answer one discovery (a third reply belongs to another host); the
        // request advertises the address the class listens on.
        [Fact]
        public void AutoDiscover_TwoRecordersGiveTwoEntries()
        {
            var list = new SortableBindingList<DiscoveredSlice>();
            var disc = new MulticastAutoDiscover(Host) { BindingList = list, MulticastReceiveAddress = "127.0.0.2" };
            dev.QueueReply(Ok, Discovered(Host, Dev1, 16, "10.0.0.10", "S6A-001", "127.0.0.1"));
            // This reply names Other as host, so it must not enter the list; that keeps the count
            // at 2.
            dev.QueueReply(Ok, Discovered(Other, Dev1, 16, "10.0.0.99", "S6A-999", ""));
            dev.QueueReply(Ok, Discovered(Host, Dev2, 1, "10.0.0.11", "S6-002", ""));

            disc.MulticastExecute(CancellationToken.None);

            Assert.Equal(1, dev.LastRequest.GetCommand());
            // This discovery asks for device class 4095.
            Assert.Equal(Cat(Str(Host, 18), new byte[18], I32(4095), 0, Str("127.0.0.2:" + dev.ResponsePort, 22)), dev.LastRequest.Parameter);
            Assert.Equal(2, list.Count);
            var a = list.Single(s => s.Mac == Dev1);
            // Class 16 maps to Slice6Air and class 1 to Slice6; Dhcp comes from the byte 1 after
            // the class.
            Assert.Equal((MulticastCommands.DeviceClasses.Slice6Air, true, "10.0.0.10", "255.255.255.0", "10.0.0.1", (ushort)7, true),
                (a.DevClass, a.Dhcp, a.Ip, a.Subnet, a.Gateway, a.SystemId, a.Connected));
            Assert.Equal(("S6A-001", "Rack A", "2.1.0", "b42", "127.0.0.1"), (a.Serial, a.Location, a.Version, a.BuildId, a.ConnectedIp));
            var b = list.Single(s => s.Mac == Dev2);
            Assert.Equal((MulticastCommands.DeviceClasses.Slice6, "10.0.0.11", "S6-002"), (b.DevClass, b.Ip, b.Serial));

            // The timeout form asks for the same device class as the others.
            new MulticastAutoDiscover(null, 300) { UDPAsyncResponseTimeoutMS = 300 }.MulticastExecute(CancellationToken.None);
            // Bytes 36 to 39 hold the 32-bit class right after the two 18-byte MAC fields; the
            // null-host form asks for 16.
            Assert.Equal(I32(16), dev.LastRequest.Parameter[36..40]);
        }

        // The Slice 6 door box's table of downstream MACs, from every recorder that answers.
        [Fact]
        public void DiscoverSlice6Db_ReadsTheMacTable()
        {
            // Each reply holds class 8, a U16 entry count, 6 bytes, then 12-byte entries of age,
            // port and filter (U16 each) and a 6-byte MAC. The two replies give 2 + 1 entries,
            // joined in order.
            var cmd = Run(new MulticastDiscoverSlice6Db(null), Cat(Macs(Host, Dev1), I32(8), U16(2), new byte[6],
                U16(5), U16(2), U16(0), new byte[] { 1, 2, 3, 4, 5, 6 }, U16(9), U16(3), U16(1), new byte[] { 7, 8, 9, 10, 11, 12 }),
                Cat(Macs(Host, Dev2), I32(8), U16(1), new byte[6], U16(4), U16(1), U16(0), new byte[] { 13, 14, 15, 16, 17, 18 }));

            Assert.Equal(15, dev.LastRequest.GetCommand());
            // The request is the host MAC, an empty client MAC, class 8, option 0, U32 15, six
            // 0xFF bytes and 29 zero bytes.
            Assert.Equal(Cat(Str(Host, 18), new byte[18], I32(8), 0, U32(15), Enumerable.Repeat((byte)0xFF, 6).ToArray(), new byte[29]),
                dev.LastRequest.Parameter);
            var t = cmd.ConnectedDownstreamMACAddresses;
            Assert.Equal(3, t.Length);
            Assert.Equal(((ushort)5, (ushort)2, (ushort)0), (t[0].Age, t[0].Port, t[0].Filter));
            Assert.Equal(((ushort)9, (ushort)3, (ushort)1), (t[1].Age, t[1].Port, t[1].Filter));
            Assert.Equal(new byte[] { 7, 8, 9, 10, 11, 12 }, t[1].MAC);
            Assert.Equal(new byte[] { 13, 14, 15, 16, 17, 18 }, t[2].MAC);
        }

        // Get and set the network settings of the recorder with a given client MAC.
        [Fact]
        public void NetworkSettings_GetAndSetByClientMac()
        {
            // Each get reply holds a 16-byte string or, for DHCP, one byte after the MAC pair, and
            // a DHCP byte of 1 reads as true.
            var ip = Get(new MulticastGetIpAddress(null), Str("10.0.0.10", 16));
            var subnet = Get(new MulticastGetSubnetAddress(null), Str("255.255.0.0", 16));
            var gateway = Get(new MulticastGetGatewayAddress(null), Str("10.0.0.1", 16));
            var dns = Get(new MulticastGetDnsAddress(null), Str("10.0.0.2", 16));
            var dhcp = Get(new MulticastGetDhcp(null), new byte[] { 1 });
            Assert.Equal(("10.0.0.10", "255.255.0.0", "10.0.0.1", "10.0.0.2", true), (ip.Ip, subnet.Subnet, gateway.Gateway, dns.Dns, dhcp.Dhcp));

            Run(new MulticastSetIpAddress(null) { ClientMac = Dev1, Ip = "10.0.0.20" });
            Run(new MulticastSetSubnetAddress(null) { ClientMac = Dev1, Subnet = "255.255.255.0" });
            Run(new MulticastSetGatewayAddress(null) { ClientMac = Dev1, Gateway = "10.0.0.254" });
            Run(new MulticastSetDnsAddress(null) { ClientMac = Dev1, Dns = "10.0.0.53" });
            Run(new MulticastSetDhcp(null) { ClientMac = Dev1, Dhcp = true });
            // The sets have no replies queued; this waits up to 2000 for all ten requests so that
            // Requests is complete before it is read.
            Assert.True(dev.WaitForRequests(10, 2000));

            var r = dev.Requests;
            // The gets use odd command numbers 3 to 11, and the matching sets use the even numbers
            // 2 to 10, in the same order.
            Assert.Equal(new byte[] { 3, 5, 7, 9, 11, 2, 4, 6, 8, 10 }, r.Select(x => x.GetCommand()));
            // A get request is only the 36 MAC bytes.
            Assert.All(r.Take(5), x => Assert.Equal(Macs(Host, Dev1), x.Parameter));
            Assert.Equal(Cat(Macs(Host, Dev1), Str("10.0.0.20", 16)), r[5].Parameter);
            Assert.Equal(Cat(Macs(Host, Dev1), Str("255.255.255.0", 16)), r[6].Parameter);
            Assert.Equal(Cat(Macs(Host, Dev1), Str("10.0.0.254", 16)), r[7].Parameter);
            Assert.Equal(Cat(Macs(Host, Dev1), Str("10.0.0.53", 16)), r[8].Parameter);
            // A set appends its 16-byte string, or for DHCP the single byte 1.
            Assert.Equal(Cat(Macs(Host, Dev1), 1), r[9].Parameter);
        }

        // Identify, reset and wake the bootloader are sent without waiting for a reply.
        [Fact]
        public void IdentifyResetAndWakeupBootloader_SendTheirFrames()
        {
            Run(new MulticastIdentify(null) { ClientMac = Dev1 });
            Run(new MulticastResetMcu(null) { ClientMac = Dev1 });
            // The bootloader wakeup takes no client MAC and sends a class request of its own.
            Run(new MulticastWakeupBootloader(null, 1000));
            Assert.True(dev.WaitForRequests(3, 2000));

            var r = dev.Requests;
            // Identify is command 14, reset 12 and the bootloader wakeup 13.
            Assert.Equal(new byte[] { 14, 12, 13 }, r.Select(x => x.GetCommand()));
            Assert.Equal(Macs(Host, Dev1), r[0].Parameter);
            Assert.Equal(Macs(Host, Dev1), r[1].Parameter);
            // The wakeup request names class 16 and advertises port 8503, not the responder's
            // port.
            Assert.Equal(Cat(Str(Host, 18), new byte[18], I32(16), 0, Str("127.0.0.1:8503", 22)), r[2].Parameter);
        }

        // Arm and erase read the status block; with two recorders answering the last wins.
        [Fact]
        public void UdpArmAndErase_ReadTheStatusBlock()
        {
            // Both replies are taken, and the status fields come from SN-2, the later one.
            var arm = Run(new MulticastUdpArm(null), Status(Host, "SN-1", 1, 11), Status(Host, "SN-2", 2, 22));
            // Arm is command 22 and erase is 23; both send the plain class-0 request.
            AssertRequest(22, ClassRequest(0));
            AssertStatus(arm, "SN-2", 2, 22);

            var erase = Run(new MulticastUdpErase(null), Status(Host, "SN-3", 0, 33));
            AssertRequest(23, ClassRequest(0));
            AssertStatus(erase, "SN-3", 0, 33);

            // Address and Port name the group and port the command listens on.
            using var elsewhere = new MulticastResponder();
            // MulticastVariables.ResponsePort points elsewhere, so a reply reaching dev shows that
            // Port wins.
            MulticastVariables.ResponsePort = elsewhere.ResponsePort;
            var moved = Run(new MulticastUdpArm(null) { Address = IPAddress.Parse("127.0.0.2"), Port = dev.ResponsePort }, Status(Host, "SN-4", 1, 44));
            Assert.Equal(Str("127.0.0.2:" + dev.ResponsePort, 22), dev.LastRequest.Parameter[41..]);
            AssertStatus(moved, "SN-4", 1, 44);
        }

        // QATS status, QATS init and prepare-to-shutdown.
        [Fact]
        public void Qats_QueryInitAndPrepareToShutdown()
        {
            var query = Run(new MulticastUdpQueryQATS(null), Status(Host, "Q-1", 1, 44));
            AssertRequest(17, ClassRequest(0));
            AssertStatus(query, "Q-1", 1, 44);

            var shutdown = Run(new MulticastPrepareToShutdown(null), Status(Host, "Q-2", 0, 55));
            AssertRequest(21, ClassRequest(0));
            AssertStatus(shutdown, "Q-2", 0, 55);

            // The init reply holds the serial after 38 bytes, then the start flag, the system ID
            // and 42 zero bytes.
            var init = Run(new MulticastUdpQATSInit(null) { udpStartInit = 1, udpSystemID = 0x1234 },
                Cat(Macs(Host, Dev1), new byte[38], Str("Q-3", 10), 1, U16(0x1234), new byte[42]));
            // QATS query is command 17, shutdown 21 and init 19; init appends the start byte, the
            // U16 system ID and 8 zero bytes.
            AssertRequest(19, ClassRequest(0, 1, U16(0x1234), new byte[8]));
            Assert.Equal((Ok, "Q-3"), (init.ResponseStatus, init.SerialNumber));
        }

        // Query and set one switch.
        [Fact]
        public void UdpSwitch_QueryAndSet()
        {
            // The request sends Switch 5 and State 1 as two I32s; the reply's State of 0, after 27
            // bytes, replaces the 1 that was sent.
            var query = Run(new MulticastUdpQuerySwitch(null) { Switch = 5, State = 1 }, Cat(Macs(Host, Dev1), new byte[27], I32(5), I32(0)));
            AssertRequest(24, ClassRequest(0, I32(5), I32(1)));
            Assert.Equal((Ok, 5, 0), (query.ResponseStatus, query.Switch, query.State));

            // The set request sends the switch as an I32 and the state as one byte plus 3 zero
            // bytes, and the reply's I32 1 becomes SwitchState.
            var set = Run(new MulticastUdpSetSwitch(null) { Switch = 6, State = 1 }, Cat(Macs(Host, Dev1), new byte[27], I32(6), 0, I32(1)));
            AssertRequest(25, ClassRequest(0, I32(6), 1, new byte[3]));
            Assert.Equal((Ok, 6, 1), (set.ResponseStatus, set.Switch, set.SwitchState));
        }

        /// <summary>
        /// One 60-byte map record: U16 uid flag, U16 IP flag, 6-byte MAC, 16-byte IP, 16-byte name,
        /// 10-byte serial and 8-byte prefix. The fills mac, mac+1 and mac+2 make each field
        /// recognisable.
        /// </summary>
        private static byte[] MapRecord(ushort uid, ushort ipValid, byte mac, string name, string serial) =>
            Cat(U16(uid), U16(ipValid), Enumerable.Repeat(mac, 6).ToArray(), Enumerable.Repeat((byte)(mac + 1), 16).ToArray(),
                Str(name, 16), Str(serial, 10), Enumerable.Repeat((byte)(mac + 2), 8).ToArray());

        private static byte[] MapReply(params byte[][] records)
        {
            // The 76-byte head is the MAC pair, 38 zero bytes and a U16 record count.
            byte[] head = Cat(Macs(Host, Dev1), new byte[38], U16((ushort)records.Length));
            byte[] body = records.SelectMany(x => x).ToArray();
            // Zero padding brings every map reply to 512 bytes; with two records that is 76 + 120
            // + 316.
            return Cat(head, body, new byte[512 - head.Length - body.Length]);
        }

        // The device MAC/IP map, by query and by zero-heat.
        [Fact]
        public void UdpQueryMapAndZeroHeat_ReadTheMacIpMap()
        {
            // The map query is command 26 with the bytes 0, State and 0, and the two records
            // become two table entries.
            var map = Run(new MulticastUdpQueryMap(null) { State = 3 }, MapReply(MapRecord(1, 0, 0x10, "node-a", "SN-A"), MapRecord(0, 1, 0x20, "node-b", "SN-B")));
            AssertRequest(26, ClassRequest(0, 0, 3, 0));
            Assert.Equal(2, map.MacIpTable.Count);
            var e = map.MacIpTable[1];
            Assert.Equal(((ushort)0, (ushort)1, "node-b"), (e.UidValid, e.IpValid, e.Name));
            Assert.Equal(Enumerable.Repeat((byte)0x20, 6), e.Mac);
            Assert.Equal(Enumerable.Repeat((byte)0x21, 16), e.Ip);
            // Sn holds the raw 10-byte field, padding included.
            Assert.Equal(Str("SN-B", 10), e.Sn);
            Assert.Equal(Enumerable.Repeat((byte)0x22, 8), e.UidPrefix);

            var heat = Run(new MulticastUdpZeroHeat(null) { State = 1, Save = 1 }, MapReply(MapRecord(1, 1, 0x30, "node-c", "SN-C")));
            // Zero-heat is command 28 and reads the same map layout.
            AssertRequest(28, ClassRequest(0, 1, 1, 0));
            var h = Assert.Single(heat.MacIpTable);
            Assert.Equal(((ushort)1, (ushort)1, "node-c"), (h.UidValid, h.IpValid, h.Name));
            Assert.Equal(Str("SN-C", 10), h.Sn);
        }

        // Event info, then event data whose reply frame comes in two datagrams.
        [Fact]
        public void UdpEventInfoAndData_SplitReplyIsPutBackTogether()
        {
            // The info reply carries the ID, the downloaded flag, three U64 byte counts and two
            // U32 words that form DataStartTimeStamp.
            var info = Run(new MulticastUdpEventInfo(null) { EventID = 4 },
                Cat(Macs(Host, Dev1), new byte[27], U16(4), U16(1), U64(90000), U64(1000), U64(2000), U32(1700000000), U32(500)));
            // Event info is command 29, with the U16 event ID and 6 zero bytes.
            AssertRequest(29, ClassRequest(0, U16(4), new byte[6]));
            Assert.Equal((Ok, (ushort)4, (ushort)1, 90000ul, 1000ul, 2000ul), (info.ResponseStatus, info.EventID, info.DataDownloaded,
                info.TotalByteCount, info.TriggerByteCount, info.FaultByteCount));
            Assert.Equal(new uint[] { 1700000000, 500 }, info.DataStartTimeStamp);

            // A non-repeating pattern of 1500 bytes, so a byte lost or moved where the two
            // datagrams are joined shows up.
            byte[] data = Enumerable.Range(0, 1500).Select(i => (byte)(i * 7 % 251)).ToArray();
            // 36 + 27 + 2 + 4 + 8 + 6 header bytes and 1500 data bytes give 1583, with the U32
            // size field announcing 1500.
            byte[] reply = Cat(Macs(Host, Dev1), new byte[27], U16(4), U32(1500), U64(3000), new byte[6], data);
            // 14 + 1583 exceeds MulticastResponder.DatagramSize, so the reply has to arrive in
            // more than one datagram.
            Assert.True(14 + reply.Length > MulticastResponder.DatagramSize);
            var ev = Run(new MulticastUdpEventData(null) { EventID = 4, RequestByteCount = 1500, StartDataOffsetBytes = 3000 }, reply);
            // Event data is command 30, with the ID, the U32 count, the U64 offset and 2 zero
            // bytes.
            AssertRequest(30, ClassRequest(0, U16(4), U32(1500), U64(3000), new byte[2]));
            Assert.Equal((Ok, (ushort)4, 3000ul), (ev.ResponseStatus, ev.EventID, ev.StartDataOffsetBytes));
            Assert.Equal(data, ev.Data);
        }

        // The HostInfo[] form: a host without a MAC sends this machine's MAC, and the reply to
        // that MAC is kept.
        [Fact]
        public void AutoDiscover_HostWithoutMacKeepsTheReplyToTheMacItSent()
        {
            // If this machine reports no MAC, the expected host field is the empty string.
            string sent = MulticastCommands.GetMacAddress() ?? "";
            var list = new SortableBindingList<DiscoveredSlice>();
            // A second loopback address: the host's sender binds its own address at the command port.
            var disc = new MulticastAutoDiscover(new[] { new HostInfo { HostIpAddress = "127.0.0.2" } }) { BindingList = list };
            dev.QueueReply(Ok, Discovered(sent, Dev1, 16, "10.0.0.10", "S6A-001", ""));

            disc.MulticastExecute(CancellationToken.None);

            // The first 18 bytes of the request are the host field.
            Assert.Equal(Str(sent, 18), dev.LastRequest.Parameter[..18]);
            Assert.Equal(Dev1, Assert.Single(list).Mac);
        }

        [Fact]
        public void TruncatedReply_IsMarkedAndNotRead()
        {
            // The reply is cut to 214 of its 215 bytes: status becomes TruncatedMessage, and
            // ArmState and SerialNumber stay at their defaults.
            var arm = Run(new MulticastUdpArm(null), Status(Host, "SN-1", 1, 11)[..214]);
            Assert.Equal((CommandStatus.TruncatedMessage, (byte)0), (arm.ResponseStatus, arm.ArmState));
            Assert.Null(arm.SerialNumber);

            // The size field promises 1500 data bytes; 100 came.
            var ev = Run(new MulticastUdpEventData(null) { EventID = 4 },
                Cat(Macs(Host, Dev1), new byte[27], U16(4), U32(1500), U64(0), new byte[6], new byte[100]));
            Assert.Equal(CommandStatus.TruncatedMessage, ev.ResponseStatus);
            Assert.Null(ev.Data);
        }

        [Fact]
        public void WrongMacReply_IsRejected()
        {
            // The reply names Other as host, so the command rejects it and parses nothing.
            var arm = Run(new MulticastUdpArm(null), Status(Other, "SN-1", 1, 11));
            Assert.Equal((CommandStatus.IncorrectHostMacReceived, (byte)0), (arm.ResponseStatus, arm.ArmState));
            Assert.Null(arm.SerialNumber);

            // Another recorder's reply to this host: the client MAC differs.
            var ip = Run(new MulticastGetIpAddress(null) { ClientMac = Dev1 }, Cat(Macs(Host, Dev2), Str("10.0.0.66", 16)));
            Assert.Equal(CommandStatus.IncorrectHostMacReceived, ip.ResponseStatus);
            Assert.Null(ip.Ip);
        }

        [Fact]
        public void NoReply_CallReturnsAfterItsTimeout()
        {
            // Nothing is queued, so the call can only end through its 300 ms timeout.
            var watch = Stopwatch.StartNew();
            var ip = Run(new MulticastGetIpAddress(null) { ClientMac = Dev1 });
            watch.Stop();

            Assert.Null(ip.Ip);
            Assert.Equal(CommandStatus.Timeout, ip.ResponseStatus);
            // Exactly one request goes out, so the call does not resend while it waits.
            Assert.Single(dev.Requests);
            // The elapsed time must cover the 300 ms timeout but stay well under 3 seconds.
            Assert.InRange(watch.ElapsedMilliseconds, 300, 3000);
        }
    }
}
