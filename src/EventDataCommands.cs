/*
 * Defines the event-data family of commands and the sample download. EventDataCommands stamps
 * every derived packet with the EventData type and with the command code its subclass returns from
 * _Command. QueryEventDataBase packs the event number, sample range and channel into a 19-byte
 * request. WholePackage unpacks the response words into an interleaved buffer, and
 * WholePackagePost turns that buffer into one signed array per channel for the user callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;
using System.Data;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public abstract class EventDataCommands : CommandBase
    {
        /// <summary>
        /// The members after Reserved count up by one, so QueryEventData is 4 and
        /// SetEthernetEventData is 15; the constructors send these values through a byte cast.
        /// </summary>
        protected enum Commands
        {
            Reserved = 0x0,
            ResetEventList,
            QueryTotalEventCount,
            QueryMatchingEvents,
            QueryEventData,
            SetEventData,
            StartDownloadStreamData,
            GetNextDownloadStreamDataSamples,
            GetNextDownloadStreamDataDone,
            QueryUartEventInfo,
			QueryUartEventData,
			SetUartEventData,
			GenerateEvent,
			QueryEthernetEventInfo,
			QueryEthernetEventData,
			SetEthernetEventData
        };

        /// <summary>
        /// Read inside the base constructors before any subclass constructor body runs, so
        /// overrides must return a constant and must not rely on instance fields.
        /// </summary>
        protected abstract Commands _Command { get; }

        protected EventDataCommands(ICommunication sock) : base(sock)
        {
            this.command.Type = CommandPacket.CommandType.EventData;
            this.command.SetCommand((byte)_Command, _Command.ToString());
        }

        protected EventDataCommands(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Type = CommandPacket.CommandType.EventData;
            this.command.SetCommand((byte)_Command, _Command.ToString());
        }
    }

    /// <summary>
    /// The Cancel() method will attempt to abort the event download. The ApplicationException will either 
    /// contain "Operation aborted" or "Cannot write to socket".
    /// </summary>
    public class QueryEventDataBase : EventDataCommands
    {
        private const ushort ADC_OFFSET = 0x8000;   // subtract this D2A offset from downloaded data

        /// <summary>
        /// Assigning this value to Channel selects three channels instead of one.
        /// </summary>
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
            get { return Commands.QueryEventData; }
        }

        public ushort EventNumber
        {
            get { return _eventNumber; }
            set
            {
                _eventNumber = value;
                this.command.SetParameter(0, _eventNumber);
            }
        }

        public virtual ulong FirstSample
        {
            get { return _firstSample; }
            set
            {
                _firstSample = value;
                this.command.SetParameter(2, _firstSample);
            }
        }

        public virtual ulong LastSample
        {
            get { return _lastSample; }
            set
            {
                _lastSample = value;
                this.command.SetParameter(10, _lastSample);
            }
        }

        public byte Channel
        {
            get { return _channel; }
            set
            {
                _channel = value;
                this.command.SetParameter(18, _channel);

                // Only 0xFF asks for three interleaved channels; any other value downloads one.
                // This count drives both the split in WholePackage and the bounds check in
                // GetChannelData.
                if (AllChannels == _channel)
                    ChannelsDownloaded = 3;
                else
                    ChannelsDownloaded = 1;
            }
        }

        /// <summary>
        /// Setting this directly bypasses Channel, so it changes how the response is split without
        /// changing the request.
        /// </summary>
        public int ChannelsDownloaded
        {
            get { return _channelsDownloaded; }
            set { _channelsDownloaded = value; }
        }

        public int Count
        {
            // Samples per channel from the last successful response, truncated to int.
            get { return (int)_samplesDownloaded; }
        }

        public QueryEventDataBase(ICommunication sock)
            : base(sock)
        {
            // Request layout: event number at byte 0, first sample at 2, last sample at 10 and
            // channel at 18, which fills the 19 bytes.
            this.command.Parameter = new byte[19];
            this._data = null;
            this._eventNumber = 0;
            this._firstSample = 0;
            this._lastSample = 0;
            // Assigning through the property rather than the field also writes byte 18 and sets
            // ChannelsDownloaded to 1.
            this.Channel = 0;
            this.command.ShouldLog = false;
        }

        public QueryEventDataBase(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[19];
            this._data = null;
            this._eventNumber = 0;
            this._firstSample = 0;
            this._lastSample = 0;
            this.Channel = 0;
            this.command.ShouldLog = false;
        }


        /// <summary>
        /// An <see cref="ApplicationException">ApplicationException</see> will be thrown if
        /// the _firstSample is greater than _lastSample.
        /// </summary>
        public override void Execute(CommandCallback cb, object cbData)
        {
            // Equal first and last samples are accepted; only a reversed range throws, and it
            // throws before anything is sent.
            if (this._firstSample > this._lastSample)
            {
                throw new ApplicationException(RALMEDEX.DASLib.DASResource.Strings.QueryEventData_Execute_Err1);
            }

            base.Execute(cb, cbData);
        }


        protected override CommandReceiveAction WholePackagePost()
        {
            CommandStatus uCode = CommandStatus.Success;
            QueryEventDataReport cbData;

            //Check for Fault code in response packet
            if (this.response.Status != CommandStatus.Success)
            {
                int temp = (int)this.response.Status;
                APILogger.LogString("QueryEventData.WholePackagePost: reporting failure, status==" + CommandPacketBase.StatusLabels[temp] + " (0x" + temp.ToString("X") + ")");
                // A failed status still produces a report, marked CommandFail, and that report
                // still goes through the channel copy below.
                uCode = CommandStatus.CommandFail;
            }

            cbData = new QueryEventDataReport(uCode,
                                              this.UserCallbackData
                                              );
            // One array per downloaded channel, each filled by GetChannelData from the _data and
            // _samplesDownloaded left by WholePackage.
            cbData.data = new short[this._channelsDownloaded][];

            //Copy data to app buffers
            for (int i = 0; i < this._channelsDownloaded; i++)
            {
                GetChannelData(i, out cbData.data[i]);
            }

            return (this.UserCallback(cbData));
        }


        protected override CommandReceiveAction WholePackage()
        {
            //Copy data to internal buffer
            if (this.response.Status == CommandStatus.Success)
            {
                // The response words are split evenly over the channels and leftover words are
                // dropped. For example, a 600-byte parameter with 3 channels gives 300 words,
                // which is 100 samples per channel in a 300-word buffer.
                this._samplesDownloaded = (ulong)(this.response.Parameter.Length / 2) / (ulong)this._channelsDownloaded;
                this._data = new ushort[this._samplesDownloaded * (ulong)this._channelsDownloaded];

                for (int i = 0; (ulong)i < this._samplesDownloaded * (ulong)this._channelsDownloaded; i++)
                {
                    // Words are stored in arrival order, so _data is interleaved: sample i of
                    // column c sits at i * channels + c.
                    this.response.GetParameter((2 * i), out this._data[i]);
                }
            }

            return (CommandReceiveAction.Complete);
        }



        public override void SyncExecute()
        {
            if (this._firstSample > this._lastSample)
            {
                throw new ApplicationException(RALMEDEX.DASLib.DASResource.Strings.QueryEventData_SyncExecute_Err1);
            }

            base.SyncExecute();
        }


        /// <summary>
        /// channel values will start at 0
        /// </summary>
        /// <param name="signedADC"></param>
        public virtual void GetChannelData(int channel, out short[] signedADC)
        {
            // The upper check rejects channel equal to _channelsDownloaded, one past the last valid
            // index.
            if (((channel < 0) || (channel >= this._channelsDownloaded)))
            {
                throw new ApplicationException(RALMEDEX.DASLib.DASResource.Strings.QueryEventData_GetChannelData_Err1);
            }

            short[] work = new short[this._samplesDownloaded];

            // Channels are grouped in threes per module, and the module groups are taken in
            // reverse order. With 3 channels, channel 2 gives module 0, index (1-0-1)*3 = 0 and
            // offset 2. With 1 channel the index works out to -3 and is clamped to 0.
            int moduleNumber = channel / 3;
            int channelIndex = ((this._channelsDownloaded / 3) - moduleNumber - 1) * 3;
            if (channelIndex < 0)
                channelIndex = 0;

            int channelOffset = channel % 3;

            for (int i = 0; i < work.Length; i++)
            {
                // The ushort minus 0x8000 is computed as an int and then cast to short, so raw
                // 0x8000 becomes 0, 0x0000 becomes -32768 and 0xFFFF becomes 32767.
                work[i] = (short)(this._data[(i * this._channelsDownloaded + channelIndex + channelOffset)] - QueryEventDataBase.ADC_OFFSET);
            }

            signedADC = work;
        }


        /// <summary>
        /// Returns the unsigned words of one interleaved column as stored, without the module
        /// reordering or the 0x8000 offset that GetChannelData applies.
        /// </summary>
        public virtual void GetRawIndexedData(int index, out ushort[] data)
        {
            data = new UInt16[this._samplesDownloaded];

            for (int i = 0; i < data.Length; i++)
            {
                data[i] = this._data[i * this._channelsDownloaded + index];
            }
        }


        #region diagnostics
        public override void CommandToString(ref List<List<string>> lines)
        {
            List<string> auxLines = new List<string>();
            auxLines.Add(string.Format("Event number: {0}, First sample: {1}, Last sample: {2}", EventNumber, FirstSample, LastSample));
            lines.Add(auxLines);
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            List<string> auxLines = new List<string>();
            // Both values come from the last response; Count stays 0 until a successful download
            // sets the sample count.
            auxLines.Add(string.Format("ChannelsDownloaded: {0}, Count: {1}", this.ChannelsDownloaded, this.Count));
            lines.Add(auxLines);
        }

        public void LogResponse()
        {
            LogCommand(false);
        }

        #endregion
    }
}
