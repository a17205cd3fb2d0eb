/*
 * Decodes one raw download-stream packet into a sequence number, two 64-bit ADC offsets and an
 * array of 16-bit samples. Header fields are read big-endian from the fixed offsets in
 * DL_BYTE_INDEX, while the samples after DATA_START are read little-endian. A static
 * previous-sequence value is shared across all instances and updated by each construction.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class DownloadByteConverter
    {
        /// <summary>
        /// Byte offsets into the packet; the sequence number, the data length and the CRCs take two
        /// bytes each, and the ADC offsets take eight.
        /// </summary>
        public enum DL_BYTE_INDEX
        {
            SYNC = 0,
            TYPE = 1,
            COMMAND = 2,
            STATUS = 3,
            GROUP = 4,
            ID = 5,
            DATALENGTH = 6,
            SEQUENCE_NUMBER = 8,
            HEADER_CRC = 10,
            DATA_CRC = 12,
            DATA_ADC_START_OFFSET = 14,
            DATA_ADC_END_OFFSET = 22,
            DATA_START = 30
        }

        public UInt16 SeqNumber { get; private set; }
        /// <summary>
        /// Static, so it tracks the last packet decoded by any instance; a packet with sequence 0
        /// resets it.
        /// </summary>
        public static UInt16 SeqNumberPrev { get; private set; }
        public UInt64 DlAdcStartOffset { get; private set; }
        public UInt64 DlAdcEndOffset { get; private set; }
        public UInt64 DlStreamSampleNumber { get; private set; }
        public UInt16[] DlData { get; private set; }
        public UInt32[] DlChannels { get; private set; }

        public DownloadByteConverter(byte[] bytes)
        {
            // All downloaded values will be reordered in the native PC little endian format
            this.SeqNumber = GetUShort(bytes, (int)DL_BYTE_INDEX.SEQUENCE_NUMBER);
            // The header reads reach index 29, so the buffer must hold at least 30 bytes or
            // indexing throws.
            this.DlAdcStartOffset = GetULong(bytes, (int)DL_BYTE_INDEX.DATA_ADC_START_OFFSET);
            this.DlAdcEndOffset = GetULong(bytes, (int)DL_BYTE_INDEX.DATA_ADC_END_OFFSET);

            //Get the data
            this.DlData = new UInt16[(bytes.Length - (int)DL_BYTE_INDEX.DATA_START) / 2];

            //Get the channels
            var dlChannelList = new List<UInt32>();
            UInt16 expectedPoints = GetUShort(bytes, (int)DL_BYTE_INDEX.DATALENGTH);


            //Check sequence numbers.
            if (0 == SeqNumber)
                SeqNumberPrev = 0;
            else if (SeqNumberPrev != 0)
            {
                UInt16 expected = (UInt16)(SeqNumberPrev + 1);
            }
            SeqNumberPrev = this.SeqNumber;

            //Translate bytes to ushorts
            for (int i = 0; i < this.DlData.Length; i++)
            {
                this.DlData[i] = GetDownloadUShort(bytes, (int)DL_BYTE_INDEX.DATA_START + (i * 2));
            }
        }

        private static UInt64 GetULong(Byte[] bytes, int offset)
        {
            // Big-endian: the byte at offset is the most significant, so the bytes 00 00 00 00 00
            // 00 01 02 give 0x0102 = 258.
            return (UInt64)bytes[offset + 7] | (UInt64)bytes[offset + 6] << 8 | (UInt64)bytes[offset + 5] << 16 | (UInt64)bytes[offset + 4] << 24 | (UInt64)bytes[offset + 3] << 32 | (UInt64)bytes[offset + 2] << 40 | (UInt64)bytes[offset + 1] << 48 | (UInt64)bytes[offset + 0] << 56;
        }

        private static UInt16 GetUShort(Byte[] bytes, int offset)
        {
            return (UInt16)(bytes[offset + 1] | bytes[offset + 0] << 8);
        }

        private static UInt32 GetUInt(Byte[] bytes, int offset)
        {
            return (UInt32)bytes[offset + 3] | (UInt32)bytes[offset + 2] << 8 | (UInt32)bytes[offset + 1] << 16 | (UInt32)bytes[offset + 0] << 24;
        }

        /// <summary>
        /// Little-endian, unlike GetUShort: the bytes 0x34, 0x12 give 0x1234.
        /// </summary>
        private static UInt16 GetDownloadUShort(Byte[] bytes, int offset)
        {
            return (UInt16)(bytes[offset + 0] | bytes[offset + 1] << 8);
        }
    }
}
