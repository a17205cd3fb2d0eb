/*
 * Realtime-type commands derive from this base. Each subclass names its command by overriding
 * _Command, and the base constructors stamp that code and its name into the outgoing packet.
 * StartRealtimeMode is one such command, and its parameter is either one byte or none.
 */
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class RealtimeCommands : CommandBase
    {
        protected abstract Commands _Command { get; }

        /// <summary>
        /// Values are implicit from Reserved = 0, so StartRealtimeMode is 1 and each following name
        /// is one higher; inserting or reordering entries changes the byte sent for every later
        /// command.
        /// </summary>
        protected enum Commands : int
        {
            Reserved = 0,

            StartRealtimeMode,
            EndRealtimeMode,
            GetRealtimeSamples, 
            RetrieveSingleSample,
            RetrieveSampleAverage,
            RetrieveInternalOffsetSampleAvg,
            StartRealtimeStreamingMode,
            GetRealtimeStreamSamples,
            StartTimeStampStreamMode,
            GetTimeStampStreamSamples,
            ChannelTappedTest,
            I106StreamConfigSet,
            I106StreamConfigGet        

        };

        protected RealtimeCommands(ICommunication sock)
            : base(sock)
        {
            command.Type = CommandPacket.CommandType.Realtime;
            // _Command is read here, before the derived constructor body runs, so overrides must
            // return a constant and not depend on subclass fields.
            command.SetCommand((byte)_Command, _Command.ToString());
        }
        protected RealtimeCommands(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            command.Type = CommandPacket.CommandType.Realtime;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

    }

    public class StartRealtimeMode : RealtimeCommands
    {

        public bool SupportsMultipleSampleRealtime
        {
            get { return _bSupportsMultipleSampleRealtime; }
            // True gives a one-byte zeroed parameter and false an empty one; each set replaces the
            // buffer, discarding any byte written earlier.
            set 
            { 
                _bSupportsMultipleSampleRealtime = value;
                if (value)
                {
                    command.Parameter = new byte[1];
                }
                else
                {
                    command.Parameter = new byte[0];
                }
                
            }
        }


        private bool _bSupportsMultipleSampleRealtime = true;

        protected override Commands _Command
        {
            get { return Commands.StartRealtimeMode; }
        }

        public StartRealtimeMode(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[1];
        }        
        public StartRealtimeMode(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[1];
        }
    }
}
