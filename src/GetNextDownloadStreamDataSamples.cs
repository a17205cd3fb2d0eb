using System;
using System.Linq;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class GetNextDownloadStreamDataSamples : EventDataCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.GetNextDownloadStreamDataSamples;
            }
        }

        /// <summary>
        /// 0xFFFF marks that no packet has been processed yet, which disables the jump check for
        /// the first packet.
        /// </summary>
        private UInt16 _lastSequenceProcessed = 0xffff;
        private const ushort ADC_OFFSET = 0x8000;   // subtract this D2A offset from downloaded data
        private const int MAX_SEQUENCE_DIFF = 1000; //safety check on num of seq packets we will take in before returning null
        private const int MAX_IO_TIMEOUT = 100;

        public GetNextDownloadStreamDataSamples(ICommunication sock) : base(sock)
        {
            this.baseCommand = new CommandPacket();;
        }

        public GetNextDownloadStreamDataSamples(ICommunication sock, int msTimeout)
            : base(sock, msTimeout)
        {
            this.baseCommand = new CommandPacket();
        }

        public DownloadByteConverter DlData { get; private set; }

        public void ProcessData()
        {
            byte[] convertedBytes = this.baseResponse.ToBytes();
            // The received header CRC is saved so it can be compared with the one recomputed from
            // the packet.
            UInt16 oldCrc = this.response.HeaderCRC;
            
            //Calculate the CRC on the whole packet
            //This should be either 0 or 1 (error value)
            response.ComputeCRCs();
            // A CRC mismatch or an empty payload leaves DlData null, which callers must treat as
            // no usable packet.
            if (oldCrc != this.response.HeaderCRC || response.ParameterLength == 0)
            {
                this.DlData = null;
                return;
            }

            this.DlData = new DownloadByteConverter(convertedBytes);

            //There was no data.
            if (this.DlData == null) return;

            //If this is the same packet as before, move on
            if (_lastSequenceProcessed == DlData.SeqNumber)
            {
                this.DlData = null;
                return;
            }

            const ushort MAX_VALUE = 0xffff;

            // A jump of more than 1000 from the last sequence is discarded, except for the first
            // packet or a restart at 0; the new number is still recorded so the next packet is
            // compared with it.
            if ((Math.Abs(DlData.SeqNumber - _lastSequenceProcessed) > MAX_SEQUENCE_DIFF) && (MAX_VALUE != _lastSequenceProcessed ) && (DlData.SeqNumber != 0))
            {
                _lastSequenceProcessed = DlData.SeqNumber;
                this.DlData = null;
                return;
            }

            _lastSequenceProcessed = DlData.SeqNumber;
        }

        private bool IsRecordingCanceled()
        {
            return this.recorder.IsCanceled();
        }
    }
}
