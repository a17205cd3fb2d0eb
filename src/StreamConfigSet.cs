/*
 * Builds the request that writes a stream configuration, using the same 74-byte parameter layout
 * as the read command. Each property setter keeps its value in a private field and writes it into
 * the request parameter block at a fixed offset, so callers assign the properties before the
 * request is sent. Offsets 29, 31 and 65 here carry the three Irig106Config values, while the read
 * command parses the same offsets as the time, data and UART channel IDs. No reply parsing appears
 * in this class, so ResponseToString prints the values last assigned through the setters.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class StreamConfigSet : RealtimeCommands
    {
        /// <summary>
        /// Covers the full layout, whose last field ends at byte 66.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 74;
        private byte _stream_profile_number;
        private byte[] _updipport = null;
        private ushort _irig106config0;
        private ushort _irig106config1;
        private ushort _irig106config2;
        private uint _tmnsPcmSubFrameId;
        private uint _tmnsMsgId;
        private uint _tmnsPcmMinorPerMajor;
        private uint _tmnsTmatsPortNumber;
        private uint _ienaUdpSrcPortNumber;
        private uint _udpRsv1;
        private uint _udpRsv2;
        private uint _udpRsv3;

        /// <summary>
        /// Each constructor allocates the block first, because every setter writes into it.
        /// </summary>
        public StreamConfigSet(ICommunication sock) : base(sock)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }
        public StreamConfigSet(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        protected override RealtimeCommands.Commands _Command
        {
            get { return RealtimeCommands.Commands.I106StreamConfigSet; }
        }
        public byte Stream_Profile_Number
        {
            get { return this._stream_profile_number; }
            set
            {
                this._stream_profile_number = value;
                this.command.SetParameter(0, this._stream_profile_number);
            }
        }
        public byte[] UpdIpPort
        {
            get { return this._updipport; }
            set
            {
                // The getter later returns the array as given, including any bytes past the 28
                // that the request keeps.
                this._updipport = value;
                // The 28-byte field at offset 1, zero-filled after the text.
                byte[] ipPort = new byte[28];
                // Copies at most 28 bytes. A 40-byte value sends only its first 28, and a 10-byte
                // value is followed by 18 zeros. A null value is stored in the field, and then
                // reading its length throws NullReferenceException before anything is written to
                // the request.
                Array.Copy(this._updipport, ipPort, Math.Min(this._updipport.Length, ipPort.Length));
                this.command.SetParameter(1, ipPort);
            }
        }
        /// <summary>
        /// A two-byte value at 29. Irig106Config1 follows at 31, and the uint fields start at 33.
        /// </summary>
        public ushort Irig106Config0
        {
            get { return this._irig106config0; }
            set { this._irig106config0 = value;
            this.command.SetParameter(29, this._irig106config0); }
        }
        public ushort Irig106Config1
        {
            get { return this._irig106config1; }
            set { this._irig106config1 = value;
            this.command.SetParameter(31, this._irig106config1); }
        }
        public uint TMNS_PCMSUBFRAMEID
        {
            get { return this._tmnsPcmSubFrameId; }
            set
            {
                this._tmnsPcmSubFrameId = value;
                this.command.SetParameter(33, this._tmnsPcmSubFrameId);
            }
        }
        public uint TMNS_MSGID
        {
            get { return this._tmnsMsgId; }
            set
            {
                this._tmnsMsgId = value;
                this.command.SetParameter(37, this._tmnsMsgId);
            }
        }
        public uint TMNS_PCMMINORPERMAJOR
        {
            get { return this._tmnsPcmMinorPerMajor; }
            set
            {
                this._tmnsPcmMinorPerMajor = value;
                this.command.SetParameter(41, this._tmnsPcmMinorPerMajor);
            }
        }
        public uint TMNS_TMATSPORTNUMBER
        {
            get { return this._tmnsTmatsPortNumber; }
            set
            {
                this._tmnsTmatsPortNumber = value;
                this.command.SetParameter(45, this._tmnsTmatsPortNumber);
            }
        }
        public uint IENAUDP_PORTNUMBER
        {
            get { return this._ienaUdpSrcPortNumber; }
            set
            {
                this._ienaUdpSrcPortNumber = value;
                this.command.SetParameter(49, this._ienaUdpSrcPortNumber);
            }
        }
        /// <summary>
        /// TMNS5 to TMNS7 are held in the fields named _udpRsv1 to _udpRsv3, at offsets 53, 57 and
        /// 61.
        /// </summary>
        public uint TMNS5
        {
            get { return this._udpRsv1; }
            set
            {
                this._udpRsv1 = value;
                this.command.SetParameter(53, this._udpRsv1);
            }
        }
        public uint TMNS6
        {
            get { return this._udpRsv2; }
            set
            {
                this._udpRsv2 = value;
                this.command.SetParameter(57, this._udpRsv2);
            }
        }
        public uint TMNS7
        {
            get { return this._udpRsv3; }
            set
            {
                this._udpRsv3 = value;
                this.command.SetParameter(61, this._udpRsv3);
            }
        }
        /// <summary>
        /// Declared last but stored at 65, just past the last uint at 61 to 64.
        /// </summary>
        public ushort Irig106Config2
        {
            get { return this._irig106config2; }
            set
            {
                this._irig106config2 = value;
                this.command.SetParameter(65, this._irig106config2);
            }
        }
        /// <summary>
        /// The three Irig106Config values share one line in property order, and the eight uints
        /// share the TMNS line in offset order.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Stream Profile Number: {0}", this._stream_profile_number) });
            // Prints the whole assigned array up to its first NUL. Text longer than 28 bytes
            // therefore shows more here than the request carries.
            lines.Add(new List<string> { string.Format("UPD IP PORT: {0}", System.Text.Encoding.ASCII.GetString(this._updipport ?? new byte[0]).Split('\0')[0]) });
            lines.Add(new List<string> { string.Format("Irig Config: {0}, {1}, {2}",
                this._irig106config0, this._irig106config1, this._irig106config2) });
            lines.Add(new List<string>{string.Format("TMNS: {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7},",
                            this._tmnsPcmSubFrameId,
                            this._tmnsMsgId,
                            this._tmnsPcmMinorPerMajor,
                            this._tmnsTmatsPortNumber,
                            this._ienaUdpSrcPortNumber,
                            this._udpRsv1,
                            this._udpRsv2,
                            this._udpRsv3)});
        }
    }
}
