/*
 * Converts attribute values between .NET numbers and big-endian bytes through BinaryPrimitives.
 * The ToByteArray overloads each allocate a new array sized to the type. The Convert overloads
 * read from an offset in an existing buffer, and the compiler picks one by the type of the out
 * variable.
 */
using System;
using System.Buffers.Binary;

namespace RALMEDEX.DASLib.Utility
{
    /// <summary>
    /// Attribute values to and from bytes, big-endian like the rest of the frame.
    /// </summary>
    public static class ByteConvertor
    {
        /// <summary>
        /// A single byte has no order to swap, so it is wrapped as it is.
        /// </summary>
        public static byte[] ToByteArray(byte value) { return new byte[] { value }; }
        public static byte[] ToByteArray(ushort value) { byte[] b = new byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, value); return b; }
        public static byte[] ToByteArray(short value) { byte[] b = new byte[2]; BinaryPrimitives.WriteInt16BigEndian(b, value); return b; }
        /// <summary>
        /// Example: 10000 gives 00 00 27 10, the value bytes the example's arm attribute reply
        /// carries.
        /// </summary>
        public static byte[] ToByteArray(uint value) { byte[] b = new byte[4]; BinaryPrimitives.WriteUInt32BigEndian(b, value); return b; }
        public static byte[] ToByteArray(int value) { byte[] b = new byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, value); return b; }
        public static byte[] ToByteArray(ulong value) { byte[] b = new byte[8]; BinaryPrimitives.WriteUInt64BigEndian(b, value); return b; }
        public static byte[] ToByteArray(long value) { byte[] b = new byte[8]; BinaryPrimitives.WriteInt64BigEndian(b, value); return b; }
        /// <summary>
        /// Floats and doubles go out as their IEEE 754 bit pattern, most significant byte first.
        /// </summary>
        public static byte[] ToByteArray(float value) { byte[] b = new byte[4]; BinaryPrimitives.WriteSingleBigEndian(b, value); return b; }
        public static byte[] ToByteArray(double value) { byte[] b = new byte[8]; BinaryPrimitives.WriteDoubleBigEndian(b, value); return b; }

        /// <summary>
        /// Reads exactly the type's size starting at offset and ignores any bytes after that; fewer
        /// remaining bytes throw. There is no byte overload, so a byte is read by indexing.
        /// </summary>
        public static void Convert(byte[] src, int offset, out ushort value) { value = BinaryPrimitives.ReadUInt16BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out short value) { value = BinaryPrimitives.ReadInt16BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out uint value) { value = BinaryPrimitives.ReadUInt32BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out int value) { value = BinaryPrimitives.ReadInt32BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out ulong value) { value = BinaryPrimitives.ReadUInt64BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out long value) { value = BinaryPrimitives.ReadInt64BigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out float value) { value = BinaryPrimitives.ReadSingleBigEndian(src.AsSpan(offset)); }
        public static void Convert(byte[] src, int offset, out double value) { value = BinaryPrimitives.ReadDoubleBigEndian(src.AsSpan(offset)); }
    }
}
