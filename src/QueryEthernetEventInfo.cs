/*
 * Asks the device for summary information about one stored Ethernet event. The request carries
 * only the event ID. WholePackage unpacks a fixed 36-byte response layout into read-only
 * properties, which ResponseToString lists for diagnostics.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryEthernetEventInfo : EventDataCommands
    {
        private UInt16 _eventID;
        private UInt16 _dataDownloaded;
        private UInt64 _totalByteCount;
        private UInt64 _triggerByteCount;
        private UInt64 _faultByteCount;
        /// <summary>
        /// Two 32-bit halves read from response bytes 28 and 32; the getter hands out this same
        /// array, so callers can change its contents.
        /// </summary>
        private readonly UInt32[] _DataStartTimeStamp = new UInt32[2];

        protected override Commands _Command
        {
            get { return Commands.QueryEthernetEventInfo; }
        }

        public UInt16 EventID
        {
            get { return _eventID; }
            set
            {
                this._eventID = value;
                this.command.SetParameter(0, this._eventID);

            }
        }

        public UInt16 DataDownloaded
        {
            get { return _dataDownloaded; }
        }

        public UInt64 TotalByteCount
        {
            get { return this._totalByteCount; }
        }

        public UInt64 TriggerByteCount
        {
            get { return this._triggerByteCount; }
        }

        public UInt64 FaultByteCount
        {
            get { return this._faultByteCount; }
        }

        public UInt32[] DataStartTimeStamp { get { return this._DataStartTimeStamp; } }

        public QueryEthernetEventInfo(ICommunication sock)
            : base(sock)
        {
            // Four bytes are sent, although only the event ID at bytes 0-1 is set; bytes 2-3 stay
            // zero.
            this.command.Parameter = new byte[4];
        }

        public QueryEthernetEventInfo(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[4];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                    // check for 0 bytes - This data packet contained no data. Stop looping.
                    if (this.response.ParameterLength > 0)
                    {
                        // Response layout: event ID at 0 and DataDownloaded at 2 (2 bytes each);
                        // total, trigger and fault byte counts at 4, 12 and 20 (8 bytes each);
                        // timestamp halves at 28 and 32.
                        this.response.GetParameter(0, out this._eventID);
                        this.response.GetParameter(2, out this._dataDownloaded);
                        this.response.GetParameter(4, out this._totalByteCount);
                        this.response.GetParameter(12, out this._triggerByteCount);
                        this.response.GetParameter(20, out this._faultByteCount);
                        this.response.GetParameter(28, out this._DataStartTimeStamp[0]);
                        this.response.GetParameter(32, out this._DataStartTimeStamp[1]);
                    }
                    else
                        this._eventID = 0;
            }
            // A failed status changes nothing. A zero-length success resets only EventID to 0, so
            // the other values keep whatever an earlier response set.
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Shows what the last successful response stored, or zeros if no response has filled the
        /// fields.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            List<string> aux = new List<string>();
            aux.Add(String.Format("EventId: {0}", this.EventID));
            aux.Add(String.Format("DataDownloaded: {0}", this.DataDownloaded));
            aux.Add(String.Format("TotalByteCount: {0}", this.TotalByteCount));
            aux.Add(String.Format("TriggerByteCount: {0}", this.TriggerByteCount));
            aux.Add(String.Format("FaultByteCount: {0}", this.FaultByteCount));
            aux.Add(String.Format("DataStartTimeStamp: {0}, {1}", this.DataStartTimeStamp[0], this.DataStartTimeStamp[1]));
            lines.Add(aux);
        }
    }
}
