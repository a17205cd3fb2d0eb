/*
 * Builds the request for the stream configuration read command and unpacks the reply into typed
 * fields. Each property setter stores its value in a private field and also writes it into the
 * 74-byte request parameter block at a fixed offset. WholePackage reads the reply's parameter
 * block back into the same private fields at the same offsets, so a getter called after a reply
 * returns the device's value. ResponseToString then adds those fields as text lines after the base
 * class's lines. The layout is a byte at 0, a 28-byte text field at 1, ushorts at 29 and 31, eight
 * uints from 33 to 61 in steps of 4, and a ushort at 65.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class StreamConfigGet: RealtimeCommands
    {
        /// <summary>
        /// Size of the request parameter block. The last field used ends at byte 66, so no setter
        /// here writes bytes 67 to 73.
        /// </summary>
        private const int COMMAND_PAYLOAD_SIZE = 74;
        private byte _stream_profile_number;
        /// <summary>
        /// Stays null until it is set or until a non-empty Success reply is parsed. The display
        /// code puts an empty array in place of null.
        /// </summary>
        private byte[] _updipport = null;
        private ushort _timechannelid;
        private ushort _datachannelid;
        private ushort _uartchannelid;
        private uint _tmnsPcmSubFrameId;
        private uint _tmnsMsgId;
        private uint _tmnsPcmMinorPerMajor;
        private uint _tmnsTmatsPortNumber;
        private uint _ienaUdpSrcPortNumber;
        private uint _udpRsv1;
        private uint _udpRsv2;
        private uint _udpRsv3;

        /// <summary>
        /// Both constructors allocate the parameter block before any setter can run, because every
        /// setter writes into it at an offset.
        /// </summary>
        public StreamConfigGet(ICommunication sock) : base(sock)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }
        public StreamConfigGet(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            this.command.Parameter = new byte[COMMAND_PAYLOAD_SIZE];
        }

        /// <summary>
        /// Identifies this request as the stream configuration read.
        /// </summary>
        protected override RealtimeCommands.Commands _Command
        {
            get { return RealtimeCommands.Commands.I106StreamConfigGet; }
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
        /// <summary>
        /// Takes offsets 1 to 28, which is why the next field starts at 29.
        /// </summary>
        public byte[] UpdIpPort
        {
            get { return this._updipport; }
            set
            {
                this._updipport = value;
                this.command.SetParameter(1, this._updipport);
            }
        }
        /// <summary>
        /// TimeChannelID and DataChannelID are two-byte fields, so they sit at 29 and 31 and the
        /// first uint begins at 33.
        /// </summary>
        public ushort TimeChannelID
        {
            get { return this._timechannelid; }
            set { this._timechannelid = value;
            this.command.SetParameter(29, this._timechannelid); }
        }
        public ushort DataChannelID
        {
            get { return this._datachannelid; }
            set { this._datachannelid = value;
            this.command.SetParameter(31, this._datachannelid); }
        }
        /// <summary>
        /// Uses offset 65, just past the last uint at 61 to 64, although the field is declared
        /// before the uints.
        /// </summary>
        public ushort UartChannelID
        {
            get { return this._uartchannelid; }
            set
            {
                this._uartchannelid = value;
                this.command.SetParameter(65, this._uartchannelid);
            }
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
        /// TMNS5, TMNS6 and TMNS7 are held in the fields named _udpRsv1 to _udpRsv3, at offsets 53,
        /// 57 and 61.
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
        /// Copies the reply's parameter block into the private fields, so the getters then show the
        /// device's values rather than the values set for the request.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                if (this.response.ParameterLength > 0)
                {
                    // A Success status with a non-empty parameter block is taken to hold the full
                    // layout through offset 64. Only the UART channel ID is checked against the
                    // actual length.
                    this.response.GetParameter(0, out this._stream_profile_number);
                    // The array has 29 bytes but only 28 are read, so its last byte always stays
                    // zero and the text always has a NUL before its end.
                    this._updipport = new byte[29];
                    for (int ii = 0; ii < 28; ii++)
                    {
                        this.response.GetParameter(1 + ii, out this._updipport[ii]);
                    }
                    this.response.GetParameter(29, out this._timechannelid);
                    this.response.GetParameter(31, out this._datachannelid);

                    this.response.GetParameter(33, out this._tmnsPcmSubFrameId);
                    this.response.GetParameter(37, out this._tmnsMsgId);
                    this.response.GetParameter(41, out this._tmnsPcmMinorPerMajor);
                    this.response.GetParameter(45, out this._tmnsTmatsPortNumber);
                    this.response.GetParameter(49, out this._ienaUdpSrcPortNumber);
                    this.response.GetParameter(53, out this._udpRsv1);
                    this.response.GetParameter(57, out this._udpRsv2);
                    this.response.GetParameter(61, out this._udpRsv3);

                    // The UART ID spans bytes 65 and 66, so the reply needs at least 67 bytes. A
                    // 65-byte reply, for example, leaves the ID at its earlier value.
                    if (this.response.ParameterLength >= 67)
                    {
                        this.response.GetParameter(65, out this._uartchannelid);
                    }
                }
                else
                {
                    // An empty Success reply clears only the profile number. All other fields keep
                    // whatever they held before.
                    this._stream_profile_number = 0;
                }
            }
            // Always reports a full package, even when the status is not Success, and in that case no
            // field is changed.
            return CommandReceiveAction.Complete;
        }
        /// <summary>
        /// Appends one list per line, each holding one string. The eight uints share a single TMNS
        /// line in offset order.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Stream Profile Number: {0}", this._stream_profile_number) });
            lines.Add(new List<string> { string.Format("UPD IP PORT: {0}", System.Text.Encoding.ASCII.GetString(this._updipport ?? new byte[0]).Split('\0')[0]) });
            lines.Add(new List<string> { string.Format("Time Channel ID: {0}", this._timechannelid) });
            lines.Add(new List<string> { string.Format("Data Channel ID: {0}", this._datachannelid) });

            lines.Add(new List<string> { string.Format("Uart Channel ID: {0}", this._uartchannelid) });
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
