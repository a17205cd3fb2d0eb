/*
 * Builds a packet that sends a chunk of UART event data. It has a 14-byte header: the event id
 * (ushort at 0), the payload byte count (uint at 2) and the byte offset (ulong at 6), with data
 * following from offset 14. Each setter writes its field into the 2014-byte parameter buffer the
 * constructor allocates.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class SetUartEventData : EventDataCommands
    {
        protected override Commands _Command
        {
            get
            {
                return Commands.SetUartEventData;
            }
        }
        /// <summary>
        /// 14 header bytes plus room for 2000 data bytes.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 2014;
        private ushort _event_id;
        private uint _payload_bytecount;
        private ulong _offset_bytecount;
        private byte[] _data;

        public ushort Event_ID
        {
            get { return _event_id; }
            set
            {
                _event_id = value;
                command.SetParameter(0, _event_id);
            }
        }

        public uint Payload_Bytecount
        {
            get { return _payload_bytecount; }
            set
            {
                _payload_bytecount = value;
                command.SetParameter(2, _payload_bytecount);
            }
        }

        public ulong Offset_Bytecount
        {
            get { return _offset_bytecount; }
            set
            {
                _offset_bytecount = value;
                command.SetParameter(6, _offset_bytecount);
            }
        }

        public byte[] Data
        {
            get { return _data; }
            set
            {
                _data = value;
                command.SetParameter(14, _data);
            }
        }

        public SetUartEventData(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        public SetUartEventData(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        /// <summary>
        /// Lists the header fields only; the data bytes are not printed.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // Call the base impl
            base.CommandToString(ref lines);

            lines.Add(new List<string>() { string.Format("Event ID: {0}", _event_id) });
            lines.Add(new List<string>() { string.Format("Payload Byte Count: {0}", _payload_bytecount) });
            lines.Add(new List<string>() { string.Format("Offset Byte Count: {0}", _offset_bytecount) });
        }
    }
}
