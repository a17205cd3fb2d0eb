/*
 * Reads a slice of the UART data stored for one event. The first 14 parameter bytes carry the
 * event ID, payload byte count and byte offset, and any bytes set through Data are appended after
 * them. WholePackage reads the same header back from the response and copies the payload that
 * follows it, clamped to the bytes received.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryUartEventData : EventDataCommands
    {
        /// <summary>
        /// Header size: event ID at 0 (2 bytes), payload byte count at 2 (4 bytes) and offset at 6
        /// (8 bytes).
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 14;
        private UInt16 _event_id;
        private UInt32 _payload_bytecount;
        private UInt64 _offset_bytecount;
        private int _size;
        private byte[] _data;
        protected const int MAX_DATA_LENGTH = 2000;

        protected override Commands _Command
        {
            get { return Commands.QueryUartEventData; }
        }

        public UInt16 Event_ID
        {
            get { return _event_id; }
            set
            {
                this._event_id = value;
                this.command.SetParameter(0, this._event_id);
            }
        }

        public UInt32 Payload_Bytecount
        {
            get { return _payload_bytecount; }
            set
            {
                this._payload_bytecount = value;
                this.command.SetParameter(2, _payload_bytecount);
            }
        }

        public UInt64 Offset_Bytecount
        {
            get { return _offset_bytecount; }
            set
            {
                this._offset_bytecount = value;
                this.command.SetParameter(6, _offset_bytecount);
            }
        }

        public byte[] Data
        {
            get { return this._data; }
            set
            {
                if (value == null)
                    return;

                // Arrays longer than 2000 bytes are rejected before anything changes; a null value
                // is ignored above.
                if (MAX_DATA_LENGTH < value.Length)
                    throw new NotSupportedException();

                this._data = value;
                // Rebuilds the parameter as header plus payload and keeps the 14 header bytes
                // already written, so a 100-byte array gives a 114-byte parameter. Because only
                // the header is copied, setting Data again replaces the earlier payload rather
                // than extending it.
                byte[] data = new byte[value.Length + COMMAND_PAYLOAD_SIZE];
                Buffer.BlockCopy(this.command.Parameter, 0, data, 0, COMMAND_PAYLOAD_SIZE);
                _size = value.Length;

                this.command.Parameter = data;
                Buffer.BlockCopy(this._data, 0, this.command.Parameter, COMMAND_PAYLOAD_SIZE, this._data.Length);
            }
        }

        public QueryUartEventData(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public QueryUartEventData(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                // check for 0 bytes - This data packet contained no data. Stop looping.
                if (this.response.ParameterLength > 0)
                {
                    this.response.GetParameter(0, out this._event_id);
                    // The response count overwrites _payload_bytecount, so Payload_Bytecount then
                    // reports the clamped received count rather than the requested one; the
                    // request bytes are not changed.
                    this.response.GetParameter(2, out this._payload_bytecount);
                    this.response.GetParameter(6, out this._offset_bytecount);

                    // For example, a 50-byte parameter that claims 100 bytes gives 36 copied
                    // bytes, and a parameter shorter than 14 bytes gives none.
                    long availableBytes = (long)this.response.ParameterLength - COMMAND_PAYLOAD_SIZE;
                    if (availableBytes < 0)
                        availableBytes = 0;
                    if ((long)this._payload_bytecount > availableBytes)
                        this._payload_bytecount = (UInt32)availableBytes;

                    this._data = new byte[(int)this._payload_bytecount];
                    for (int i = 0; i < (long)_payload_bytecount; i++)
                        this.response.GetParameter(COMMAND_PAYLOAD_SIZE + i, out this._data[i]);
                    }
                else
                    this._event_id = 0;
            }
            // A failed status leaves all fields as they were; an empty success resets only the
            // event ID to 0.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            List<string> aux = new List<string>();
            aux.Add(String.Format("Event ID: {0}", this._event_id));
            lines.Add(aux);
        }
    }
}
