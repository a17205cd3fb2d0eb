/*
 * Builds and parses the frames exchanged with a recorder. A request is filled through the header
 * properties and SetParameter writers, then ComputeCRCs stamps both checksums and ToBytes
 * serializes it. A reply goes through the byte[] constructor, and the GetParameter readers pull
 * fields out of its Parameter. Parameter is the one buffer everything shares: the writers grow it
 * and the header length follows its size, so CRCs must be computed after the last write.
 */
using System;
using System.Buffers.Binary;
using System.Text;

namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// One frame: a 14-byte header (sync, type, command, status, group, device id, parameter
    /// length, sequence number, header CRC, data CRC) then the parameter bytes. Every multi-byte
    /// field is big-endian; strings are ASCII in zero-filled fields, read up to the first NUL.
    /// </summary>
    public abstract class CommandPacketBase
    {
        public const byte SYNC = 0xA5;
        public const int HEADER_SIZE = 14;

        /// <summary>
        /// Built once, when the type initializes, with 256 entries, so any status byte used as an
        /// index finds a label.
        /// </summary>
        public static readonly string[] StatusLabels = MakeStatusLabels();

        /// <summary>
        /// Header byte 2. It is kept apart from CommandName, so a parsed frame carries the number
        /// but no name.
        /// </summary>
        private byte _command;

        protected CommandPacketBase()
        {
            // Empty rather than null, so ParameterLength, ToBytes, ComputeCRCs and the writers all
            // work on a fresh packet.
            Parameter = new byte[0];
            ShouldLog = true;
        }

        /// <summary>
        /// Parses a received frame. OriginalBytes keeps the whole buffer; a short or long buffer
        /// never throws, and one shorter than a header gives an empty parameter.
        /// </summary>
        protected CommandPacketBase(byte[] Bytes) : this()
        {
            OriginalBytes = Bytes ?? new byte[0];
            // Below 14 bytes no header field is read, and the other properties keep their
            // defaults.
            if (OriginalBytes.Length < HEADER_SIZE)
            {
                Status = CommandStatus.TruncatedMessage;
                return;
            }
            // This runs the subclass override before the subclass constructor body, so the
            // override must depend on b alone.
            Type = ConvertByteToCommandType(OriginalBytes[1]);
            _command = OriginalBytes[2];
            Status = (CommandStatus)OriginalBytes[3];
            Group = OriginalBytes[4];
            DeviceID = OriginalBytes[5];
            int length = BinaryPrimitives.ReadUInt16BigEndian(OriginalBytes.AsSpan(6));
            SequenceNumber = BinaryPrimitives.ReadUInt16BigEndian(OriginalBytes.AsSpan(8));
            HeaderCRC = BinaryPrimitives.ReadUInt16BigEndian(OriginalBytes.AsSpan(10));
            DataCRC = BinaryPrimitives.ReadUInt16BigEndian(OriginalBytes.AsSpan(12));
            // Takes the smaller of the stated length and the bytes present. Example: a 34-byte
            // buffer whose length field says 48 gives a 20-byte Parameter; bytes beyond a smaller
            // stated length are dropped.
            Parameter = new byte[Math.Min(length, OriginalBytes.Length - HEADER_SIZE)];
            Buffer.BlockCopy(OriginalBytes, HEADER_SIZE, Parameter, 0, Parameter.Length);
        }

        public object Type { get; set; }
        public CommandStatus Status { get; set; }
        public byte Group { get; set; }
        public byte DeviceID { get; set; }
        public ushort SequenceNumber { get; set; }
        public ushort HeaderCRC { get; set; }
        public ushort DataCRC { get; set; }
        public byte[] Parameter { get; set; }
        public byte[] OriginalBytes { get; private set; }
        public bool ShouldLog { get; set; }
        public string CommandName { get; private set; }

        public ushort ParameterLength
        {
            // Derived from the buffer on each read, so it always matches Parameter; ToBytes writes
            // it into header bytes 6–7.
            get { return (ushort)Parameter.Length; }
        }

        /// <summary>
        /// The base leaves SequenceNumber unchanged. SliceCommandBase calls this before every send,
        /// so a subclass that numbers its frames overrides it.
        /// </summary>
        public virtual void GetNextSequenceNumber()
        {
        }

        public abstract object ConvertByteToCommandType(byte b);

        public void SetCommand(byte command, string name)
        {
            _command = command;
            CommandName = name;
        }

        public byte GetCommand()
        {
            return _command;
        }

        public void ComputeCRCs()
        {
            // Bytes 0–9 run from sync through sequence number and stop before the CRC fields, so
            // the old CRCs that ToBytes writes do not affect the result.
            HeaderCRC = Crc16(ToBytes(), 0, 10);
            // An empty parameter gives 0xFFFF, the initial value, because no byte enters the loop.
            DataCRC = Crc16(Parameter, 0, Parameter.Length);
        }

        /// <summary>
        /// The header with the stored CRCs, then the parameter; nothing follows it.
        /// </summary>
        public byte[] ToBytes()
        {
            byte[] bytes = new byte[HEADER_SIZE + Parameter.Length];
            bytes[0] = SYNC;
            // A null Type goes out as 0. Type must convert to a value from 0 to 255, or
            // Convert.ToByte throws.
            bytes[1] = Convert.ToByte(Type ?? 0);
            bytes[2] = _command;
            bytes[3] = (byte)Status;
            bytes[4] = Group;
            bytes[5] = DeviceID;
            BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(6), ParameterLength);
            BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(8), SequenceNumber);
            BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(10), HeaderCRC);
            BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(12), DataCRC);
            Buffer.BlockCopy(Parameter, 0, bytes, HEADER_SIZE, Parameter.Length);
            return bytes;
        }

        /// <summary>
        /// CRC-16/CCITT-FALSE: polynomial 0x1021, initial value 0xFFFF.
        /// </summary>
        public static ushort Crc16(byte[] data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                // Each byte enters the top half of the register. Then eight shifts follow, and the
                // polynomial is XORed in whenever the top bit falls out.
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        #region Parameter writers
        // Each writes in place at byte position of Parameter, growing it when the value does not fit.

        private Span<byte> Place(int position, int size)
        {
            // Grows the buffer to exactly position plus size, keeps the old bytes and zero-fills
            // any gap. Example: a 2-byte Parameter and SetParameter(4, uint) give 8 bytes, with
            // bytes 2–3 zero and the value in bytes 4–7.
            if (Parameter.Length < position + size)
            {
                byte[] grown = new byte[position + size];
                Buffer.BlockCopy(Parameter, 0, grown, 0, Parameter.Length);
                Parameter = grown;
            }
            return Parameter.AsSpan(position, size);
        }

        public void SetParameter(int position, byte value) { Place(position, 1)[0] = value; }
        public void SetParameter(int position, bool value) { Place(position, 1)[0] = (byte)(value ? 1 : 0); }
        public void SetParameter(int position, ushort value) { BinaryPrimitives.WriteUInt16BigEndian(Place(position, 2), value); }
        public void SetParameter(int position, short value) { BinaryPrimitives.WriteInt16BigEndian(Place(position, 2), value); }
        public void SetParameter(int position, uint value) { BinaryPrimitives.WriteUInt32BigEndian(Place(position, 4), value); }
        public void SetParameter(int position, int value) { BinaryPrimitives.WriteInt32BigEndian(Place(position, 4), value); }
        public void SetParameter(int position, ulong value) { BinaryPrimitives.WriteUInt64BigEndian(Place(position, 8), value); }
        public void SetParameter(int position, float value) { BinaryPrimitives.WriteSingleBigEndian(Place(position, 4), value); }

        public void SetParameter(int position, byte[] value)
        {
            value.CopyTo(Place(position, value.Length));
        }

        // A text ends with a zero when the parameter goes on past it, so a shorter text rewritten
        // in place keeps no tail of the old one.
        public void SetParameter(int position, string value)
        {
            // Encoding.ASCII writes one byte per character and turns non-ASCII characters into
            // '?'. A null value is written as an empty text.
            byte[] text = Encoding.ASCII.GetBytes(value ?? string.Empty);
            SetParameter(position, text);
            if (Parameter.Length > position + text.Length) Parameter[position + text.Length] = 0;
        }
        #endregion

        #region Parameter readers
        // Numeric reads past the end of Parameter throw; the string read gives null there.

        public void GetParameter(int position, out byte value) { value = Parameter[position]; }
        public void GetParameter(int position, out ushort value) { value = BinaryPrimitives.ReadUInt16BigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, out int value) { value = BinaryPrimitives.ReadInt32BigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, out uint value) { value = BinaryPrimitives.ReadUInt32BigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, out ulong value) { value = BinaryPrimitives.ReadUInt64BigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, ref short value) { value = BinaryPrimitives.ReadInt16BigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, ref float value) { value = BinaryPrimitives.ReadSingleBigEndian(Parameter.AsSpan(position)); }
        public void GetParameter(int position, ref bool value) { value = Parameter[position] != 0; }

        public void GetParameter(int position, ref string value)
        {
            // A position outside the buffer gives null rather than throwing, unlike the numeric
            // readers.
            if (position < 0 || position >= Parameter.Length)
            {
                value = null;
                return;
            }
            // The text stops at the first zero at or after position, or at the end of the buffer;
            // a zero at position gives an empty string. Example: "1.4" followed by zeros in a
            // 5-byte field reads as "1.4".
            int end = Array.IndexOf(Parameter, (byte)0, position);
            value = Encoding.ASCII.GetString(Parameter, position, (end < 0 ? Parameter.Length : end) - position);
        }
        #endregion

        private static string[] MakeStatusLabels()
        {
            string[] labels = new string[256];
            for (int i = 0; i < labels.Length; i++)
            {
                // Undefined codes get a made-up label, so 7 becomes "Unknown7", while 0xFF maps to
                // "Timeout".
                labels[i] = Enum.GetName(typeof(CommandStatus), (CommandStatus)i) ?? ("Unknown" + i);
            }
            return labels;
        }
    }
}
