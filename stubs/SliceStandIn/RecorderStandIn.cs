// Stand-in for a SLICE recorder on the stack. A recorder is a device and is not rebuilt here: this
// ICommunication answers in-process. Send decodes each request with the library's own
// CommandPacket and records it; Receive returns the next reply queued for the request's type and
// command, else the request echoed back with status Success. Every reply comes from the caller
// that queued it.
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.DASLib.Communication;

namespace SliceStandIn
{
    public class RecorderStandIn : ICommunication
    {
        private readonly object _lock = new object();
        private readonly Dictionary<(byte, byte), Queue<Reply>> _replies = new Dictionary<(byte, byte), Queue<Reply>>();

        private class Reply
        {
            public bool WholeFrame;
            public byte[] Frame;
            public CommandStatus Status;
            public byte[] Parameter;
        }

        public string ConnectString { get; set; } = "stand-in";

        /// <summary>The recorder's protocol version, compared with MinProto.</summary>
        public int ProtocolVersion { get; set; }

        /// <summary>Minimum protocol version of each limited command; 0 when not listed.</summary>
        public Dictionary<ProtocolLimited.Commands, int> MinProto { get; } = new Dictionary<ProtocolLimited.Commands, int>();

        public bool Canceled { get; set; }

        /// <summary>Every request received, decoded, in order.</summary>
        public List<CommandPacket> Requests { get; } = new List<CommandPacket>();

        public CommandPacket LastRequest
        {
            get { lock (_lock) { return Requests[Requests.Count - 1]; } }
        }

        /// <summary>Queues the status and parameter of the reply to the next request of this type and command.</summary>
        public void QueueReply(CommandPacket.CommandType type, byte command, CommandStatus status, params byte[] parameter)
        {
            Enqueue(type, command, new Reply { Status = status, Parameter = parameter });
        }

        /// <summary>Queues a whole frame (a streamed packet) as the reply; null means no reply in time.</summary>
        public void QueueFrame(CommandPacket.CommandType type, byte command, byte[] frame)
        {
            Enqueue(type, command, new Reply { WholeFrame = true, Frame = frame });
        }

        private void Enqueue(CommandPacket.CommandType type, byte command, Reply reply)
        {
            lock (_lock)
            {
                var key = ((byte)type, command);
                if (!_replies.ContainsKey(key))
                {
                    _replies[key] = new Queue<Reply>();
                }
                _replies[key].Enqueue(reply);
            }
        }

        public int GetMinProto(ProtocolLimited.Commands command)
        {
            return MinProto.TryGetValue(command, out int version) ? version : 0;
        }

        public bool IsCommandSupported(ProtocolLimited.Commands command)
        {
            return ProtocolVersion >= GetMinProto(command);
        }

        public bool IsCanceled()
        {
            return Canceled;
        }

        public void Send(byte[] frame)
        {
            lock (_lock)
            {
                Requests.Add(new CommandPacket(frame));
            }
        }

        public byte[] Receive(int timeoutMillisec)
        {
            lock (_lock)
            {
                CommandPacket request = Requests[Requests.Count - 1];
                var key = (System.Convert.ToByte(request.Type), request.GetCommand());
                Reply reply = null;
                if (_replies.TryGetValue(key, out Queue<Reply> queue) && queue.Count > 0)
                {
                    reply = queue.Dequeue();
                }
                if (reply != null && reply.WholeFrame)
                {
                    return reply.Frame;
                }

                CommandPacket answer = new CommandPacket(request.ToBytes());
                answer.Status = reply == null ? CommandStatus.Success : reply.Status;
                answer.Parameter = reply == null ? request.Parameter : reply.Parameter;
                answer.ComputeCRCs();
                return answer.ToBytes();
            }
        }
    }
}
