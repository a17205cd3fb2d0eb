using System;
using System.Buffers.Binary;
using System.Linq;
using System.Text;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;

namespace DASLib.Tests
{
    /// <summary>
    /// Builds reply parameters byte by byte, big-endian as the wire format says, and checks what
    /// went on the wire.
    /// </summary>
    public static class Wire
    {
        public static byte[] U16(ushort v) { var b = new byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, v); return b; }
        public static byte[] I16(short v) { var b = new byte[2]; BinaryPrimitives.WriteInt16BigEndian(b, v); return b; }
        public static byte[] U32(uint v) { var b = new byte[4]; BinaryPrimitives.WriteUInt32BigEndian(b, v); return b; }
        public static byte[] I32(int v) { var b = new byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, v); return b; }
        public static byte[] U64(ulong v) { var b = new byte[8]; BinaryPrimitives.WriteUInt64BigEndian(b, v); return b; }
        public static byte[] F32(float v) { var b = new byte[4]; BinaryPrimitives.WriteSingleBigEndian(b, v); return b; }
        public static byte[] F64(double v) { var b = new byte[8]; BinaryPrimitives.WriteDoubleBigEndian(b, v); return b; }

        /// <summary>16-bit words low byte first, as BIST, NAND and the realtime samples take them.</summary>
        public static byte[] Le16(params int[] words) { return words.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) }).ToArray(); }

        /// <summary>ASCII text in a zero-filled field of the given width.</summary>
        public static byte[] Str(string s, int width)
        {
            var b = new byte[width];
            Encoding.ASCII.GetBytes(s).CopyTo(b, 0);
            return b;
        }

        public static byte[] Cat(params object[] parts)
        {
            return parts.SelectMany(p => p is byte[] a ? a : new[] { Convert.ToByte(p) }).ToArray();
        }
    
        /// <summary>Asserts the type, command byte and parameter of the last request.</summary>
        public static void Sent(RecorderStandIn rec, CommandPacket.CommandType type, byte command, byte[] parameter)
        {
            Assert.Equal(type, rec.LastRequest.Type);
            Assert.Equal(command, rec.LastRequest.GetCommand());
            Assert.Equal(parameter, rec.LastRequest.Parameter);
        }
    }
}
