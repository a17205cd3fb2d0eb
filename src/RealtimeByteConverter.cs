/*
 * Decodes one realtime data frame, taken from a command response, in the constructor. Header
 * fields are read big-endian at fixed BYTE_INDEX offsets. Sample words from 0x22 to the end are
 * read little-endian and have their top bit flipped. Channels lists which of bits 0–5 of the
 * channel mask are set. SequenceNumberPrev is static, so every new instance overwrites the one
 * value all instances share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class RealtimeByteConverter
    {
        // Give us reference points for where to index things in the byte structure.
        public enum BYTE_INDEX
        {
            SYNC                = 0x00,
            TYPE                = 0x01,
            COMMAND             = 0x02,
            STATUS              = 0x03,
            GROUP               = 0x04,
            ID                  = 0x05,
            DATALENGTH          = 0x06,
            SEQUENCE_NUMBER     = 0x08,
            HEADER_CRC          = 0x0A,
            DATA_CRC            = 0x0C,
            TIME_STAMP_SEC      = 0x0E,
            TIME_STAMP_USEC     = 0x12,
            CHANNEL_LIST        = 0x16,
            SAMPLE_NUMBER       = 0x1A,
            DATA_START          = 0x22,
        }

        public byte CommmandSyncByte { get; private set; }
        public byte CommmandType { get; private set; }
        public byte CommmandId { get; private set; }
        public byte CommmandStatus { get; private set; }
        public ushort HeaderCrc16{ get; private set; }

        public ushort SequenceNumber { get; private set; }
        /// <summary>
        /// Static: after any construction it holds that frame's SequenceNumber, not the one before
        /// it.
        /// </summary>
        public static ushort SequenceNumberPrev { get; private set; }
        public uint TimeStampSec { get; private set; }
        public uint TimeStampNsec { get; private set; }
        public uint ChannelMask { get; private set; }
        public ulong StreamSampleNumber { get; private set; }
        public ushort[] RtData { get; private set; }
        public uint[] Channels { get; private set; }

        public RealtimeByteConverter(byte[] bytes)
        {
            // Command frame bytes
            CommmandSyncByte = GetByte(bytes, (int)BYTE_INDEX.SYNC);
            CommmandType = GetByte(bytes, (int)BYTE_INDEX.TYPE);
            CommmandId = GetByte(bytes, (int)BYTE_INDEX.COMMAND);
            CommmandStatus = GetByte(bytes, (int)BYTE_INDEX.STATUS);

            HeaderCrc16 = GetUShort(bytes, (int)BYTE_INDEX.HEADER_CRC);

            // header frame bytes
            TimeStampSec = GetUInt(bytes, (int)BYTE_INDEX.TIME_STAMP_SEC);
            TimeStampNsec = GetUInt(bytes, (int)BYTE_INDEX.TIME_STAMP_USEC);
            ChannelMask = GetUInt(bytes, (int)BYTE_INDEX.CHANNEL_LIST);

            SequenceNumber = GetUShort(bytes, (int)BYTE_INDEX.SEQUENCE_NUMBER);

            // data frame bytes
            StreamSampleNumber = GetULong(bytes, (int)BYTE_INDEX.SAMPLE_NUMBER);

            // set up our data section.
            RtData = new ushort[(bytes.Length - (int)BYTE_INDEX.DATA_START) / 2];

            // On a little-endian machine, BitArray bit i equals bit i of the mask: mask 0x15
            // selects channels 0, 2 and 4.
            BitArray b = new BitArray(BitConverter.GetBytes(GetUInt(bytes, (int)BYTE_INDEX.CHANNEL_LIST)));

            List<uint> channels = new List<uint>();

            // Mask bits above 5 are ignored.
            for (int i = 0; i < 6; i++)
            {
                if (b.Get(i))
                {
                    channels.Add(Convert.ToUInt32(i));
                }
            }

            Channels = channels.ToArray();
            // Set to this frame's number before the data is read, replacing the value left by any
            // earlier instance.
            SequenceNumberPrev = SequenceNumber;
            // Every byte from 0x22 on is sample data, one word per two bytes: a 46-byte frame
            // yields 6 words, and an odd trailing byte is dropped.
            for (int i = 0; i < RtData.Length; i++)
            {
                RtData[i] = GetRTUShort(bytes, (int)BYTE_INDEX.DATA_START + (i * 2));
                // Flipping the top bit turns 0x8000 into 0 and 0x0000 into 0x8000.
                RtData[i] = (ushort)(RtData[i] ^ 32768); //signed data to convert later
            }
        }

        /// <summary>
        /// Big-endian: the byte at offset is most significant.
        /// </summary>
        private static ulong GetULong(byte[] bytes, int offset)
        {
            return ((ulong)bytes[offset + 7] |
                        ((ulong)bytes[offset + 6] << 8) |
                        ((ulong)bytes[offset + 5] << 16) |
                        ((ulong)bytes[offset + 4] << 24) |
                        ((ulong)bytes[offset + 3] << 32) |
                        ((ulong)bytes[offset + 2] << 40) |
                        ((ulong)bytes[offset + 1] << 48) |
                        ((ulong)bytes[offset + 0] << 56)
                        );
        }

        /// <summary>
        /// Big-endian: bytes 12 34 give 0x1234.
        /// </summary>
        private static ushort GetUShort(byte[] bytes, int offset)
        {
            return (ushort)((bytes[offset + 1]) |
                            bytes[offset + 0] << 8);
        }

        private static byte GetByte(byte[] bytes, int offset)
        {
            return bytes[offset];
        }
        
        /// <summary>
        /// Big-endian: bytes 12 34 56 78 give 0x12345678.
        /// </summary>
        private static uint GetUInt(byte[] bytes, int offset)
        {
            return (uint)((bytes[offset + 3]) |
                            (bytes[offset + 2] << 8) |
                            (bytes[offset + 1] << 16) |
                            (bytes[offset] << 24));
        }

        /// <summary>
        /// Little-endian, unlike the header helpers: bytes 34 12 give 0x1234.
        /// </summary>
        private static ushort GetRTUShort(byte[] bytes, int offset)
        {
            return (ushort)(bytes[offset] |
                            bytes[offset + 1] << 8);
        }

    }
}
