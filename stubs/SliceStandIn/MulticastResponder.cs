// Stand-in for the recorder's multicast side. A recorder is a device and is not rebuilt here:
// this small UDP responder listens on 127.0.0.1 at the command port, decodes each request with
// the library's own CommandPacket, checks its header CRC and records it, then sends every reply
// the caller queued to 127.0.0.1 at the response port, each as a frame that echoes the request's
// type and command, once the host listens there. A frame longer than 1400 bytes goes out in
// 1400-byte datagrams. Every reply comes from the caller that queued it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;

namespace SliceStandIn
{
    public class MulticastResponder : IDisposable
    {
        public const int DatagramSize = 1400;

        private readonly object _lock = new object();
        private readonly List<(CommandStatus Status, byte[] Parameter)> _replies = new List<(CommandStatus, byte[])>();
        private readonly UdpClient _socket;
        private readonly Thread _thread;

        /// <summary>Listens on 127.0.0.1 at a command port the OS picks; replies go to a free response port.</summary>
        public MulticastResponder()
        {
            _socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            CommandPort = ((IPEndPoint)_socket.Client.LocalEndPoint).Port;
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                ResponsePort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            _thread = new Thread(Listen) { IsBackground = true };
            _thread.Start();
        }

        public int CommandPort { get; }
        public int ResponsePort { get; }

        /// <summary>Every request with a good header CRC, decoded, in order.</summary>
        public List<CommandPacket> Requests { get; } = new List<CommandPacket>();

        public CommandPacket LastRequest
        {
            get { lock (_lock) { return Requests[Requests.Count - 1]; } }
        }

        /// <summary>Queues one reply (one recorder answering) to the next request.</summary>
        public void QueueReply(CommandStatus status, params byte[] parameter)
        {
            lock (_lock)
            {
                _replies.Add((status, parameter));
            }
        }

        /// <summary>Waits until count requests came in; false when they did not in time.</summary>
        public bool WaitForRequests(int count, int timeoutMillisec)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMillisec);
            lock (_lock)
            {
                while (Requests.Count < count)
                {
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0 || !Monitor.Wait(_lock, left))
                    {
                        return Requests.Count >= count;
                    }
                }
                return true;
            }
        }

        private void Listen()
        {
            var target = new IPEndPoint(IPAddress.Loopback, ResponsePort);
            while (true)
            {
                byte[] datagram;
                try
                {
                    IPEndPoint from = null;
                    datagram = _socket.Receive(ref from);
                }
                catch (Exception)
                {
                    return; // closed
                }
                var request = new CommandPacket(datagram);
                if (datagram.Length < CommandPacketBase.HEADER_SIZE ||
                    request.HeaderCRC != CommandPacketBase.Crc16(datagram, 0, 10))
                {
                    continue;
                }
                List<(CommandStatus Status, byte[] Parameter)> replies;
                lock (_lock)
                {
                    Requests.Add(request);
                    replies = new List<(CommandStatus, byte[])>(_replies);
                    _replies.Clear();
                    Monitor.PulseAll(_lock);
                }
                if (replies.Count > 0)
                {
                    WaitForListener();
                }
                foreach (var reply in replies)
                {
                    var answer = new CommandPacket(request.ToBytes());
                    answer.Status = reply.Status;
                    answer.Parameter = reply.Parameter;
                    answer.ComputeCRCs();
                    byte[] frame = answer.ToBytes();
                    for (int at = 0; at < frame.Length; at += DatagramSize)
                    {
                        byte[] piece = new byte[Math.Min(DatagramSize, frame.Length - at)];
                        Buffer.BlockCopy(frame, at, piece, 0, piece.Length);
                        _socket.Send(piece, piece.Length, target);
                    }
                }
            }
        }

        /// <summary>
        /// A reply reaches the host only while it listens. The library starts its listener on a
        /// pool thread just before it sends, which a busy machine may run late, so the replies
        /// wait (up to a second) until the response port is bound (Linux: /proc/net/udp).
        /// </summary>
        private void WaitForListener()
        {
            string port = ":" + ResponsePort.ToString("X4") + " ";
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    if (File.ReadAllText("/proc/net/udp").Contains(port))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(200); // no /proc here: give the listener a moment
                    return;
                }
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            _socket.Close();
            _thread.Join(1000);
        }
    }
}
