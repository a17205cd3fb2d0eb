/*
 * Decodes one UDP realtime packet in the constructor, reading header fields as little-endian
 * values at fixed UDP_BYTE_INDEX offsets. Bit 0x80 of packetFlags picks the layout. When set, a
 * secondary header supplies PTP seconds and nanoseconds and data begins at 0x2C. When clear, data
 * begins at 0x20 and the time is derived from the 48-bit relative counter. Only analog format 1
 * packets fill RtData, Channels and udpSampleCount, using the caller's deviceChannels rather than
 * any mask in the packet. The object is read-only after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class IRIGUDPRealtimeByteConverter
    {
		/// <summary>
		/// Ch 10 time stamp packet options
		/// </summary>
		public enum IRIGHeaderPacketOption
	    {
		    /// <summary>
		    /// Bit values tested against the packetFlags byte; only i106_secondHeaderPresent is
		    /// checked by this class.
		    /// </summary>
		    i106_Bit_None				        = 0x00,
		    i106_adcOverFlow			        = 0x10,
		    i106_rtcSyncError			        = 0x20,
		    i106_TimeSource				        = 0x40,
		    i106_secondHeaderPresent	        = 0x80,
	    }
        // Give us reference points for where to index things in the new byte structure.
        public enum UDP_BYTE_INDEX
        {
            UDP_TS_HDR                          = 0x00, // 8 bytes
            PKT_PATTERN                         = UDP_TS_HDR + 0x04,
            CHANNEL_ID                          = UDP_TS_HDR + 0x06,
            PKT_LEN                             = UDP_TS_HDR + 0x08,
            DATA_LEN                            = UDP_TS_HDR + 0x0C,
            DATA_TYPE_VER                       = UDP_TS_HDR + 0x10,
            SEQ_NUMBER                          = UDP_TS_HDR + 0x11,
            PKT_FLAGS                           = UDP_TS_HDR + 0x12,
            DATA_TYPE                           = UDP_TS_HDR + 0x13,
            REL_RTC_START                       = UDP_TS_HDR + 0x14,
            HDR_CRC16                           = UDP_TS_HDR + 0x1A,
            CSDW_1HDR                           = UDP_TS_HDR + 0x1C,
            IRIG_CH10_DATA_1HDR_START           = UDP_TS_HDR + 0x20,
            /// <summary>
            /// PTP_U32_LSW shares offset 0x1C with CSDW_1HDR, and PTP_U32_MSW shares 0x20 with
            /// IRIG_CH10_DATA_1HDR_START; which meaning applies depends on the secondary-header
            /// flag.
            /// </summary>
            PTP_U32_LSW                         = UDP_TS_HDR + 0x1C,
            PTP_U32_MSW                         = UDP_TS_HDR + 0x20,
            RSV_U16                             = UDP_TS_HDR + 0x24,
            HDR2CRC16                           = UDP_TS_HDR + 0x26,
			CSDW                                = UDP_TS_HDR + 0x28,
            DATA_START                          = UDP_TS_HDR + 0x2C,
            IRIG_CH10_DATA_START                = UDP_TS_HDR + 0x2C,
        }

        public enum UDP_DATA_TYPE
        {
            CGDP_F1_TYPE                        = 0x01,
            CGDP_F4_TYPE                        = 0x04,
            PCM_FORMAT_1                        = 0x09,
            TIME_DATA_PTP                       = 0x12,
            ANALOG_DATA_FORMAT_1                = 0x21,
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

        public IRIGUDPRealtimeByteConverter(byte[] bytes, int deviceChannels)
        {
            //Ch10 time stamp packet option
            packetPattern = irigGetUShort(bytes, (int)UDP_BYTE_INDEX.PKT_PATTERN);
            dataChannelID = irigGetUShort(bytes, (int)UDP_BYTE_INDEX.CHANNEL_ID);
            packetLength = irigGetUInt(bytes, (int)UDP_BYTE_INDEX.PKT_LEN);
            dataLength = irigGetUInt(bytes, (int)UDP_BYTE_INDEX.DATA_LEN);

            dataTypeVersion = GetByte(bytes, (int)UDP_BYTE_INDEX.DATA_TYPE_VER);
            SequenceNumber = GetByte(bytes, (int)UDP_BYTE_INDEX.SEQ_NUMBER);
            packetFlags = GetByte(bytes, (int)UDP_BYTE_INDEX.PKT_FLAGS);

            // packetFlags 0x80 or 0xC0 gives true; 0x40 gives false.
            bool csdwLen8Byte = ((packetFlags & ((byte)IRIGHeaderPacketOption.i106_secondHeaderPresent)) == ((byte)IRIGHeaderPacketOption.i106_secondHeaderPresent));
            int dataStart = 0;
            // The 48-bit relative counter is read every time; it gives the time only when no
            // secondary header is present.
            ulong rtc = irigGet48bitRtcULong(bytes, (int)UDP_BYTE_INDEX.REL_RTC_START);
            // The low 32 bits of the counter go into relativeTime32 and the top 16 bits into
            // relativeTime16.
            relativeTime32 = (uint)rtc;
            relativeTime16 = (ushort)(rtc >> 32);

            dataType = GetByte(bytes, (int)UDP_BYTE_INDEX.DATA_TYPE);
            hdrCrc16 = irigGetUShort(bytes, (int)UDP_BYTE_INDEX.HDR_CRC16);

            if (csdwLen8Byte)
            {
                dataStart = (int)UDP_BYTE_INDEX.DATA_START;
                /* Channel specific data word */
                ptpTimeStampSec = irigGetUInt(bytes, (int)UDP_BYTE_INDEX.PTP_U32_MSW);
                ptpTimeStampNsec = irigGetUInt(bytes, ((int)UDP_BYTE_INDEX.PTP_U32_LSW));
                hdr2Crc16 = irigGetUShort(bytes, ((int)UDP_BYTE_INDEX.HDR2CRC16));
            }
            else
            {
                dataStart = (int)UDP_BYTE_INDEX.IRIG_CH10_DATA_1HDR_START;
                // Treats the counter as 100 ns ticks: rtc 25,000,000 gives 2 seconds and 5,000,000
                // ticks, which times 100 is 500,000,000 ns; the largest remainder, 9,999,999,
                // still fits in a uint after scaling.
                var nano100 = rtc % 10000000;
                var secFromRtc = rtc / 10000000;
                ptpTimeStampSec = (uint)secFromRtc;
                ptpTimeStampNsec = (uint)nano100;
                ptpTimeStampNsec *= 100;
                hdr2Crc16 = 0;
            }

            switch(dataType)
            {
                case (byte)UDP_DATA_TYPE.ANALOG_DATA_FORMAT_1:
                    // Sized from dataLength but capped by the bytes actually present after
                    // dataStart.
                    RtData = new ushort[GetSampleWordCount(bytes, dataStart, dataLength)];
                    List<uint> channels = new List<uint>();
                    // Channels is always 0 to deviceChannels - 1; ChannelMask is never filled
                    // here.
                    for (int i = 0; i < deviceChannels; i++)
                    {
                        channels.Add(Convert.ToUInt32(i));
                    }
                    Channels = channels.ToArray();
                    // deviceChannels must be at least 1, as Channels.Length is the divisor: 120
                    // words over 6 channels give 20 samples, and any remainder is dropped.
                    udpSampleCount = Convert.ToUInt64(RtData.Length / Channels.Length);
                    SequenceNumberPrev = SequenceNumber;
                    for (int i = 0; i < RtData.Length; i++)
                    {
                        // Words are read little-endian, two bytes per word, from dataStart onward.
                        RtData[i] = GetRTUShort(bytes, dataStart + (i * 2));
                        if (deviceChannels == 6)
                        {
                            // Only 6-channel devices get the top bit flipped, so 0x8000 becomes 0
                            // and 0x0000 becomes 0x8000 (-32768 when read as a short).
                            RtData[i] = (ushort)(RtData[i] ^ 32768); //signed data to convert later
                        }
                    }
                    break;
                default:
                    // Other data types leave RtData null, Channels null and udpSampleCount 0, so
                    // callers must test RtData first.
                    RtData = null;
                    break;
            }

            
        }

        /// <summary>
        /// Assembles eight bytes little-endian, with the byte at offset as least significant.
        /// </summary>
        private static ulong irigGetULong(byte[] bytes, int offset)
        {
            return ((ulong)bytes[offset + 0] |
                        ((ulong)bytes[offset + 1] << 8) |
                        ((ulong)bytes[offset + 2] << 16) |
                        ((ulong)bytes[offset + 3] << 24) |
                        ((ulong)bytes[offset + 4] << 32) |
                        ((ulong)bytes[offset + 5] << 40) |
                        ((ulong)bytes[offset + 6] << 48) |
                        ((ulong)bytes[offset + 7] << 56)
                        );
        }

        /// <summary>
        /// Six bytes, little-endian: bytes 01 00 00 00 01 00 give 0x0000_0100_0000_0001.
        /// </summary>
        private static ulong irigGet48bitRtcULong(byte[] bytes, int offset)
        {
            return ((ulong)bytes[offset + 0] |
                          ((ulong)bytes[offset + 1] << 8) |
                          ((ulong)bytes[offset + 2] << 16) |
                          ((ulong)bytes[offset + 3] << 24) |
                         ((ulong)bytes[offset + 4] << 32) |
                         ((ulong)bytes[offset + 5] << 40));
        }

        /// <summary>
        /// Little-endian: bytes 34 12 give 0x1234.
        /// </summary>
        private static ushort irigGetUShort(byte[] bytes, int offset)
        {
            return (ushort)((bytes[offset + 0]) |
                            bytes[offset + 1] << 8);
        }

        private static byte GetByte(byte[] bytes, int offset)
        {
            return bytes[offset];
        }

        /// <summary>
        /// Little-endian: bytes 78 56 34 12 give 0x12345678.
        /// </summary>
        private static uint irigGetUInt(byte[] bytes, int offset)
        {
            return (uint)((bytes[offset + 0]) |
                            (bytes[offset + 1] << 8) |
                            (bytes[offset + 2] << 16) |
                            (bytes[offset + 3] << 24));
        }


        /// <summary>
        /// Sample words use the same little-endian order as the header fields.
        /// </summary>
        private static ushort GetRTUShort(byte[] bytes, int offset)
        {
            return (ushort)(bytes[offset] |
                            bytes[offset + 1] << 8);
        }

        /// <summary>
        /// The first 4 bytes counted in dataLength hold no sample words. dataLength 244 gives 120
        /// words, but if only 200 bytes follow dataStart the result is 100. Returns 0 when
        /// dataLength is under 4 or dataStart is at or past the end of the buffer.
        /// </summary>
        private static int GetSampleWordCount(byte[] bytes, int dataStart, uint dataLength)
        {
            if (dataLength < 4 || bytes.Length <= dataStart)
            {
                return 0;
            }
            // dataLength is at least 4 here, so the unsigned subtraction cannot wrap.
            long words = (dataLength - 4) / 2;
            long available = (bytes.Length - dataStart) / 2;
            return (int)Math.Min(words, available);
        }

    }
}
