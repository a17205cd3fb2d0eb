/*
 * Requests a slice of the payload of one stored Ethernet event. The request holds the event ID,
 * byte count and start offset in a 14-byte parameter. The response echoes that header and appends
 * the payload, which WholePackage copies into Data after clamping the count to the bytes actually
 * received.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities.Logging;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryEthernetEventData : EventDataCommands
    {
        private UInt16 _eventID;
        private UInt32 _requestByteCount;
        private UInt64 _StartDataOffsetBytes;
        private byte[] _data;
        /// <summary>
        /// Header size in both directions: event ID at 0 (2 bytes), byte count at 2 (4 bytes) and
        /// start offset at 6 (8 bytes).
        /// </summary>
        private const int PARAMETER_BYTE_COUNT = 14;
        public UInt16 EventID
        {
            get { return _eventID; }
            set
            {
                this._eventID = value;
                this.command.SetParameter(0, this._eventID);
            }
        }

        protected override Commands _Command
        {
            get { return Commands.QueryEthernetEventData; }
        }

        public UInt32 RequestByteCount
        {
            get { return _requestByteCount; }
            set
            {
                this._requestByteCount = value;
                this.command.SetParameter(2, this._requestByteCount);
            }
        }
        public UInt64 StartDataOffsetBytes
        {
            get { return _StartDataOffsetBytes; }
            set
            {
                this._StartDataOffsetBytes = value;
                this.command.SetParameter(6, this._StartDataOffsetBytes);
            }
        }
        public byte[] Data
        {
            get { return this._data; }
            set
            {
                // A null assignment is ignored, so Data keeps its previous array.
                if (value == null)
                    return;
                this._data = value;
            }
        }

        public QueryEthernetEventData(ICommunication sock)
            : base(sock)
        {
            this.command.Parameter = new byte[PARAMETER_BYTE_COUNT];
        }

        public QueryEthernetEventData(ICommunication sock, int timeoutMS) : base(sock, timeoutMS)
        {
            this.command.Parameter = new byte[PARAMETER_BYTE_COUNT];
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                // check for 0 bytes - This data packet contained no data. Stop looping.
                if (this.response.ParameterLength > 0)
                {
                    // The response overwrites EventID and StartDataOffsetBytes, but the returned
                    // count goes into a local, so RequestByteCount keeps the requested value.
                    this.response.GetParameter(0, out this._eventID);
                    UInt32 byteCount;
                    this.response.GetParameter(2, out byteCount);
                    this.response.GetParameter(6, out this._StartDataOffsetBytes);

                    // Clamps the reported count to what follows the header. For example, a
                    // 100-byte parameter that reports 200 bytes yields 86 copied bytes, and a
                    // parameter shorter than 14 bytes yields none.
                    long availableBytes = (long)this.response.ParameterLength - PARAMETER_BYTE_COUNT;
                    if (availableBytes < 0)
                        availableBytes = 0;
                    if ((long)byteCount > availableBytes)
                        byteCount = (UInt32)availableBytes;

                    this._data = new byte[byteCount];
                    for (int i = 0; i < (long)byteCount; i++)
                        this.response.GetParameter(PARAMETER_BYTE_COUNT + i, out this._data[i]);
                }
                else
                    this._eventID = 0;
            }
            // Completes in every case. A failed status leaves all fields untouched, and an empty
            // parameter only resets EventID to 0 while _data and the offset keep their earlier
            // values.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            List<string> aux = new List<string>();
            aux.Add(String.Format("Event ID: {0}", this.EventID));
            // _data is only set by a successful non-empty response or a non-null assignment;
            // otherwise it is null here and the payload prints as 0 bytes.
            aux.Add(String.Format("Payload(bytes): {0}", this._data == null ? 0 : this._data.Length));
            aux.Add(String.Format("StartDataOffsetBytes: {0}", this.StartDataOffsetBytes));
            lines.Add(aux);
        }
    }
}
