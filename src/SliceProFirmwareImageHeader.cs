namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Structure to store header information of a firmware update image
    /// </summary>
    public struct SliceProFirmwareImageHeader
    {
        /// <summary>
        /// Fields are in header order. The array lengths for reserved and data are not fixed by
        /// this type.
        /// </summary>
        public ushort magicNum;
        public ushort headerCRC16; 
        public uint fileLen;
        public ushort formatType;
        public ushort fileCRC16;
        public ushort binCRC16;
        public ushort[] reserved;
        public byte[] data;
    }
}
