/*
 * Decodes one UDP realtime packet in the constructor, with header fields read big-endian at fixed
 * offsets from 0. The time fields and second header CRC are always read, whatever packetFlags
 * holds. For analog format 1 packets, little-endian sample words from 0x28 fill RtData, with
 * channels 0 to deviceChannels - 1 and a per-channel sample count. Every other data type leaves
 * RtData null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class UDPRealtimeByteConverter
    {
        // Give us reference points for where to index things in the new byte structure.
        public enum UDP_BYTE_INDEX
        {
            PKT_PATTERN     = 0x00,
            CHANNEL_ID      = 0x02,
            PKT_LEN         = 0x04,
            DATA_LEN        = 0x08,
            DATA_TYPE_VER   = 0x0C,
            SEQ_NUMBER      = 0x0D,
            PKT_FLAGS       = 0x0E,
            DATA_TYPE       = 0x0F,
            REL_TIME32      = 0x10,
            REL_TIME16      = 0x14,
            HDR_CRC16       = 0x16,
            PTP_U32_LSW     = 0x18,
            PTP_U32_MSW     = 0x1C,
            RSV_U16         = 0x20,
            HDR2CRC16       = 0x22,
            CSDW            = 0x24,
            DATA_START      = 0x28,
        }

        public enum UDP_DATA_TYPE
        {
            CGDP_TYPE               = 0x01,
            TIME_DATA_PTP           = 0x12,
            ANALOG_DATA_FORMAT_1    = 0x21,
        }

        public ushort packetPattern{ get; private set; } 
        public ushort dataChannelID { get; private set; } 
        public uint packetLength { get; private set; } 
        public uint dataLength { get; private set; } 
        public byte dataTypeVersion { get; private set; } 
        public byte SequenceNumber { get; private set; } 
        public byte packetFlags { get; private set; } 
        public byte dataType { get; private set; } 
        public uint relativeTime32 { get; private set; } 
        public ushort relativeTime16 { get; private set; } 
        public ushort hdrCrc16 { get; private set; } 
        public uint ptpTimeStampSec { get; private set; }
        public uint ptpTimeStampNsec { get; private set; }
        public uint hdr2Crc16 { get; private set; }
        public uint ChannelMask { get; private set; }
        public ulong udpSampleCount { get; private set; }
        public ushort[] RtData { get; private set; }
        public uint[] Channels { get; private set; }
        public byte SequenceNumberPrev { get; private set; }

        public UDPRealtimeByteConverter(byte[] bytes, int deviceChannels)
        {
            // Header values are big-endian here: bytes 12 34 at offset 0 give packetPattern
            // 0x1234.
            packetPattern = GetUShort(bytes, (int)UDP_BYTE_INDEX.PKT_PATTERN);
            dataChannelID = GetUShort(bytes, (int)UDP_BYTE_INDEX.CHANNEL_ID);
            packetLength = GetUInt(bytes, (int)UDP_BYTE_INDEX.PKT_LEN);
            dataLength = GetUInt(bytes, (int)UDP_BYTE_INDEX.DATA_LEN);

            dataTypeVersion = GetByte(bytes, (int)UDP_BYTE_INDEX.DATA_TYPE_VER);
            SequenceNumber = GetByte(bytes, (int)UDP_BYTE_INDEX.SEQ_NUMBER);
           
            packetFlags = GetByte(bytes, (int)UDP_BYTE_INDEX.PKT_FLAGS);
            dataType = GetByte(bytes, (int)UDP_BYTE_INDEX.DATA_TYPE);
            
            // The relative time is kept as two separate fields and never combined.
            relativeTime32= GetUInt(bytes, (int)UDP_BYTE_INDEX.REL_TIME32);
            relativeTime16 = GetUShort(bytes, (int)UDP_BYTE_INDEX.REL_TIME16);
            hdrCrc16 = GetUShort(bytes, (int)UDP_BYTE_INDEX.HDR_CRC16);

            // Seconds come from 0x1C and nanoseconds from 0x18, both read whatever the flags say.
            ptpTimeStampSec = GetUInt(bytes, (int)UDP_BYTE_INDEX.PTP_U32_MSW);
            ptpTimeStampNsec = GetUInt(bytes, ((int)UDP_BYTE_INDEX.PTP_U32_LSW));
            hdr2Crc16 = GetUShort(bytes, (int)UDP_BYTE_INDEX.HDR2CRC16);

            switch(dataType)
            {
                case (byte)UDP_DATA_TYPE.ANALOG_DATA_FORMAT_1:
                    // Capped at the words actually present after 0x28.
                    RtData = new ushort[GetSampleWordCount(bytes, (int)UDP_BYTE_INDEX.DATA_START, dataLength)];
                    List<uint> channels = new List<uint>();
                    // Channels never comes from a mask in the packet; ChannelMask stays 0.
                    for (int i = 0; i < deviceChannels; i++)
                    {
                        channels.Add(Convert.ToUInt32(i));
                    }
                    Channels = channels.ToArray();
                    // deviceChannels must be at least 1 because it is the divisor: 60 words over 4
                    // channels give 15 samples, and a remainder is dropped.
                    udpSampleCount = Convert.ToUInt64(RtData.Length / Channels.Length);
                    SequenceNumberPrev = SequenceNumber;
                    for (int i = 0; i < RtData.Length; i++)
                    {
                        // Sample word i is read little-endian at 0x28 + 2i, the opposite byte
                        // order from the header fields.
                        RtData[i] = GetRTUShort(bytes, (int)UDP_BYTE_INDEX.DATA_START + (i * 2));
                        // Only 6-channel devices get the top bit flipped: 0x8001 becomes 0x0001.
                        if (deviceChannels == 6)
                        {
                            RtData[i] = (ushort)(RtData[i] ^ 32768); //signed data to convert later
                        }
                    }
                    break;
                default:
                    // Channels and udpSampleCount keep their defaults (null and 0) on this path.
                    RtData = null;
                    break;
            }

            
        }

        /// <summary>
        /// Big-endian 64-bit read, with the byte at offset most significant.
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
        /// Big-endian: bytes 00 2A give 42.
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
        /// Big-endian: bytes 00 00 01 00 give 256.
        /// </summary>
        private static uint GetUInt(byte[] bytes, int offset)
        {
            return (uint)((bytes[offset + 3]) |
                            (bytes[offset + 2] << 8) |
                            (bytes[offset + 1] << 16) |
                            (bytes[offset] << 24));
        }

        /// <summary>
        /// Little-endian: bytes 2A 00 give 42.
        /// </summary>
        private static ushort GetRTUShort(byte[] bytes, int offset)
        {
            return (ushort)(bytes[offset] |
                            bytes[offset + 1] << 8);
        }

        /// <summary>
        /// Four bytes of dataLength are not sample words: dataLength 124 gives 60 words, fewer if
        /// the buffer ends sooner. Returns 0 when dataLength is under 4 or the buffer has nothing
        /// past dataStart.
        /// </summary>
        private static int GetSampleWordCount(byte[] bytes, int dataStart, uint dataLength)
        {
            if (dataLength < 4 || bytes.Length <= dataStart)
            {
                return 0;
            }
            long words = (dataLength - 4) / 2;
            long available = (bytes.Length - dataStart) / 2;
            return (int)Math.Min(words, available);
        }

    }
}
