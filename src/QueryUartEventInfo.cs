/*
 * Asks the device for summary information about the UART data of one event. The request carries
 * only the event ID. WholePackage unpacks a fixed 52-byte response into read-only properties,
 * which ResponseToString lists for diagnostics.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryUartEventInfo : EventDataCommands
    {
        private UInt16 _eventID;
        private UInt16 _dataPresent;
        private UInt16 _dataDownloaded;
        private UInt64 _totalByteCount;
        private UInt64 _triggerByteCount;
        private UInt64 _faultByteCount;
        private UInt32 _uartStartTS;
        private UInt32 _uartStopTS;
        private UInt32 _baudrate;
        /// <summary>
        /// Eight bytes read from offset 44, the last field of the response.
        /// </summary>
        private UInt64 _rsv;

        protected override Commands _Command
        {
            get { return Commands.QueryUartEventInfo; }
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

        public UInt16 DataPresent
        {
            get { return _dataPresent; }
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

        public UInt32 UartStartTS
        {
            get { return this._uartStartTS; }
        }

        public UInt32 UartStopTS
        {
            get { return this._uartStopTS; }
        }

        public UInt32 Baudrate
        {
            get { return this._baudrate; }
        }

        public UInt64 RSV
        {
            get { return this._rsv; }
        }

        public QueryUartEventInfo(ICommunication sock)
            : base(sock)
        {
            // Four bytes are sent, but only the event ID at bytes 0-1 is set; bytes 2-3 stay zero.
            this.command.Parameter = new byte[4];
        }

        public QueryUartEventInfo(ICommunication sock, int TimeoutMillisec)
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
                        // Response layout: event ID at 0, DataPresent at 2 and DataDownloaded at 4
                        // (2 bytes each), then bytes 6-7 are skipped. Total, trigger and fault
                        // byte counts sit at 8, 16 and 24 (8 bytes each). The start and stop
                        // timestamps and the baud rate sit at 32, 36 and 40 (4 bytes each), and
                        // the last value at 44 (8 bytes).
                        this.response.GetParameter(0, out this._eventID);
                        this.response.GetParameter(2, out this._dataPresent);
                        this.response.GetParameter(4, out this._dataDownloaded);
                        this.response.GetParameter(8, out this._totalByteCount);
                        this.response.GetParameter(16, out this._triggerByteCount);
                        this.response.GetParameter(24, out this._faultByteCount);
                        this.response.GetParameter(32, out this._uartStartTS);
                        this.response.GetParameter(36, out this._uartStopTS);
                        this.response.GetParameter(40, out this._baudrate);
                        this.response.GetParameter(44, out this._rsv);
            }
                    else
                        this._eventID = 0;
            }
            // A failed status changes nothing. A zero-length success resets only EventID to 0, so
            // the other properties keep values from any earlier response.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            List<string> aux = new List<string>();
            // Values are listed without labels in field order.
            aux.Add(String.Format("{0}", this.EventID));
            aux.Add(String.Format("{0}", this.DataPresent));
            aux.Add(String.Format("{0}", this.DataDownloaded));
            aux.Add(String.Format("{0}", this.TotalByteCount));
            aux.Add(String.Format("{0}", this.TriggerByteCount));
            aux.Add(String.Format("{0}", this.FaultByteCount));
            aux.Add(String.Format("{0}", this.UartStartTS));
            aux.Add(String.Format("{0}", this.UartStopTS));
            aux.Add(String.Format("{0}", this.Baudrate));
            aux.Add(String.Format("{0}", this.RSV));
            lines.Add(aux);
        }
    }
}
