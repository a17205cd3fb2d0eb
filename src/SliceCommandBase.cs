using System;
using System.Collections.Generic;
using System.Threading;
using RALMEDEX.DASLib.Command.SLICE;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// Sends one request through the recorder link and hands the reply to WholePackage. Both
    /// execute paths stamp the sequence number, device id and CRCs, send, wait for one frame, build
    /// the response from it (a Timeout response with an empty parameter when none came), then run
    /// WholePackage and WholePackagePost.
    /// </summary>
    public abstract class SliceCommandBase
    {
        public const int DefaultTimeoutMillisec = 5000;
        protected const int POSITION0 = 0;
        protected const int POSITION1 = 1;
        protected const int POSITION2 = 2;

        private readonly int _timeoutMillisec;

        protected SliceCommandBase(ICommunication sock)
            : this(sock, DefaultTimeoutMillisec)
        {
        }

        protected SliceCommandBase(ICommunication sock, int TimeoutMillisec)
        {
            recorder = sock;
            _timeoutMillisec = TimeoutMillisec;
            LogCommands = true;
            baseCommand = GetCommandPacket();
        }

        protected ICommunication recorder { get; private set; }
        protected CommandPacketBase baseCommand { get; set; }
        protected CommandPacketBase baseResponse { get; set; }
        protected CommandCallback UserCallback { get; set; }
        protected object UserCallbackData { get; set; }

        protected SliceCommandPacketBase command
        {
            get { return (SliceCommandPacketBase)baseCommand; }
            set { baseCommand = value; }
        }

        protected SliceCommandPacketBase response
        {
            get { return (SliceCommandPacketBase)baseResponse; }
            set { baseResponse = value; }
        }

        public byte DeviceID { get; set; }
        public int MinimumProtocolVersion { get; set; }
        public bool LogCommands { get; set; }

        /// <summary>
        /// Timeout while no reply has come in (a multicast command that heard nothing).
        /// </summary>
        public CommandStatus ResponseStatus
        {
            get { return baseResponse == null ? CommandStatus.Timeout : baseResponse.Status; }
        }

        protected abstract CommandPacketBase GetCommandPacket();
        protected abstract CommandPacketBase GetCommandPacket(byte[] buffer);

        protected virtual CommandReceiveAction WholePackage()
        {
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Hands the user callback a report of the reply status and the caller's object.
        /// </summary>
        protected virtual CommandReceiveAction WholePackagePost()
        {
            if (UserCallback == null)
            {
                return CommandReceiveAction.Complete;
            }
            return UserCallback(new QueryEventDataReport(ResponseStatus, UserCallbackData));
        }

        /// <summary>
        /// Runs the command on the caller's thread; an exception from WholePackage reaches the
        /// caller, a device error status does not throw.
        /// </summary>
        public virtual void SyncExecute()
        {
            UserCallback = report => CommandReceiveAction.Complete;
            UserCallbackData = null;
            Transact();
        }

        /// <summary>
        /// Runs the command on a worker thread and calls cb once when the reply is handled.
        /// </summary>
        public virtual void Execute(CommandCallback cb, object cbData)
        {
            UserCallback = cb;
            UserCallbackData = cbData;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    Transact();
                }
                catch (Exception ex)
                {
                    APILogger.Log(LogPrefix("Execute failed"), ex);
                }
            });
        }

        private void Transact()
        {
            baseCommand.GetNextSequenceNumber();
            baseCommand.DeviceID = DeviceID;
            baseCommand.ComputeCRCs();
            if (LogCommands && baseCommand.ShouldLog)
            {
                LogCommand(true);
            }
            recorder.Send(baseCommand.ToBytes());

            byte[] frame = recorder.Receive(_timeoutMillisec);
            if (frame == null)
            {
                baseResponse = GetCommandPacket();
                baseResponse.Status = CommandStatus.Timeout;
            }
            else
            {
                baseResponse = GetCommandPacket(frame);
            }

            WholePackage();
            if (LogCommands && baseCommand.ShouldLog)
            {
                LogCommand(false);
            }
            WholePackagePost();
        }

        /// <summary>
        /// Writes the request (true) or the reply (false) to the log, whatever the log flags say.
        /// </summary>
        public void LogCommand(bool isCommand)
        {
            List<List<string>> lines = new List<List<string>>();
            if (isCommand)
            {
                CommandToString(ref lines);
            }
            else
            {
                ResponseToString(ref lines);
            }
            foreach (List<string> group in lines)
            {
                APILogger.LogString(LogPrefix(string.Join(" ", group)));
            }
        }

        public virtual void CommandToString(ref List<List<string>> lines)
        {
            lines.Add(new List<string>() { string.Format("Command {0} ({1}/{2}), device {3}",
                baseCommand.CommandName, baseCommand.Type, baseCommand.GetCommand(), DeviceID) });
        }

        public virtual void ResponseToString(ref List<List<string>> lines)
        {
            lines.Add(new List<string>() { string.Format("Response {0}, status {1}",
                baseCommand.CommandName, CommandPacketBase.StatusLabels[(byte)ResponseStatus]) });
        }

        private string LogPrefix(string message)
        {
            return string.Format("{0}[{1:00000000}]: {2}", baseCommand.CommandName, baseCommand.SequenceNumber, message);
        }
    }
}
