using System;
using System.Linq;

using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Parses monitor packets and drops any that fail the header CRC or repeat the previous
    /// sequence number.
    /// </summary>
    public class MonitorDataNextSampleBase : CommandBase
    {
        // Used to detect repeated sequence numbers in the realtime data.
        private ushort _lastSequenceProcessed = UInt16.MaxValue;
		private const int MAX_SEQUENCE_DIFF = 1000;

        public MonitorDataNextSampleBase(ICommunication sock)
            : base(sock)
        {
            base.baseCommand = new CommandPacket();
        }
        public MonitorDataNextSampleBase(ICommunication sock, int msTimeout)
            : base(sock, msTimeout)
        {
            base.baseCommand = new CommandPacket();
        }

        public RealtimeByteConverter RtData { get; private set; }
        
        public void ProcessData()
        {
            RtData = null;

            // Rebuild the byte stream from the response packet.
            var rtBytes = baseResponse.ToBytes();
            
            // Check the header CRC prior to building the payload.
            var tempCrc = response.HeaderCRC;
            response.ComputeCRCs();
            if (tempCrc != response.HeaderCRC)
            {
                RtData = null;
                return;
            }

            // Create our byte converter from the realtime data block in the payload.
            RtData =  !rtBytes.Any()? null: new RealtimeByteConverter(rtBytes);
            if (RtData == null)
            {
                return;
            }
            // Discard packets that repeat the last processed sequence number.
            if (_lastSequenceProcessed == RtData.SequenceNumber)
            {
                RtData = null;
                return;
            }

            _lastSequenceProcessed = RtData.SequenceNumber;
        }

        private bool IsRecordingCanceled()
        {
            return recorder.IsCanceled();
        }
    }
}
