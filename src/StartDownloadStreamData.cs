using System;
using System.Linq;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;


namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// The Cancel() method will attempt to abort the event download. The ApplicationException will either 
    /// contain "Operation aborted" or "Cannot write to socket".
    /// </summary>
    public class StartDownloadStreamData : EventDataCommands
    {
        private const ushort ADC_OFFSET = 0x8000;   // subtract this D2A offset from downloaded data

        public const byte AllChannels = 0xFF;
        protected ushort _eventNumber;
        protected ulong _firstSample;        // firstIndex in BES must be same as firstSample here
        protected ulong _lastSample;
        protected ulong _samplesDownloaded;
        protected byte _channel;
        protected int _channelsDownloaded;
        protected ushort[] _data;

        protected override Commands _Command
        {
            get { return Commands.StartDownloadStreamData; }
        }

        public StartDownloadStreamData(ICommunication sock) : base(sock)
        {
            // 18 bytes cover event number at 0, first sample at 2 and last sample at 10; there is
            // no channel byte.
            this.command.Parameter = new byte[18];
        }

        public StartDownloadStreamData(ICommunication sock, int timeoutMillisec)
            : base(sock, timeoutMillisec)
        {
            this.command.Parameter = new byte[18];
        }


        public UInt16 EventNumber
        {
            get { return _eventNumber; }
            set
            {
                this._eventNumber = value;
                this.command.SetParameter(0, _eventNumber);
            }
        }


        public virtual UInt64 FirstSample
        {
            get { return _firstSample; }
            set
            {
                this._firstSample = value;
                this.command.SetParameter(2, _firstSample);
            }
        }

        public virtual UInt64 LastSample
        {
            get { return _lastSample; }
            set
            {
                _lastSample = value;
                this.command.SetParameter(10, _lastSample);
            }
        }
    }
}
