using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Command class that encapsulates the query nand info block command
    /// </summary>
    public class QueryNandInfoBlock : InformationCommands
    {
        private nand_info_block_t _nand_info_block_t;

        protected override InformationCommands.Commands _Command
        {
            get { return InformationCommands.Commands.QueryNandInfoBlock; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">socket used for communication</param>
        public QueryNandInfoBlock(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Constructor that adds the timeout property to the command
        /// </summary>
        /// <param name="sock">socket used for communication</param>
        /// <param name="TimeoutMillisec">timeout in milliseconds</param>
        public QueryNandInfoBlock(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Returns the nand info block read from the SLICE
        /// </summary>
        /// <returns></returns>
        public nand_info_block_t Nand_block_record()
        {
            return _nand_info_block_t;
        }

        /// <summary>
        /// This function is called when the entire response package for nand info block is received.  
        /// The validity of the data is checked and if the command completed successfully, the nand info 
        /// block is drilled out from the packet.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            // On any other status, the block keeps whatever an earlier successful reply left in
            // it, and the command still finishes as Complete.
            if (this.response.Status == CommandStatus.Success)
            {
                // Fresh arrays are made for every successful reply, so arrays taken from an
                // earlier result are never refilled. There are two sub-blocks, each with 120 bad
                // block addresses.
                _nand_info_block_t.blkRec.subBlkID = new lun_bb_addr_t[SUB_BLOCK_MAX_COUNT];
                _nand_info_block_t.blkRec.subBlkID[0].badBlockAddr = new ushort[MAX_BAD_BLOCK_ALLOW];
                _nand_info_block_t.blkRec.subBlkID[1].badBlockAddr = new ushort[MAX_BAD_BLOCK_ALLOW];
                _nand_info_block_t.goodBlkMap.map8 = new byte[VIRTUAL_BLOCK_MAP_BSIZE];
                _nand_info_block_t.goodBlkMap.map16 = new ushort[VIRTUAL_BLOCK_MAP_WSIZE];
                _nand_info_block_t.availableBlkMap.map8 = new byte[VIRTUAL_BLOCK_MAP_BSIZE];
                _nand_info_block_t.availableBlkMap.map16 = new ushort[VIRTUAL_BLOCK_MAP_WSIZE];
                // The reply must hold at least 764 words (1528 bytes) to reach the protocol field
                // at word 763. A shorter reply makes the indexing below throw. An odd final byte
                // is left out of data2.
                ushort packetLength = this.response.ParameterLength;
                byte[] data = new byte[packetLength];
                ushort[] data2 = new ushort[packetLength / 2];

                for (int i = 0; i < packetLength; i++)
                {
                    this.response.GetParameter(i, out data[i]);
                }

                for (int i = 0; i < packetLength / 2; i++)
                {
                    // Words arrive low byte first, so the bytes 0x34, 0x12 give 0x1234.
                    data2[i] = (ushort)((data[2 * i + 1] << 8) | data[2 * i]);
                }

                //READ THE DATA FROM THE PACKET
                _nand_info_block_t.blkRec.validFlag = data2[0];
                _nand_info_block_t.blkRec.magicNumber = data2[1];
                _nand_info_block_t.blkRec.nand_total_blocks = data2[2];
                _nand_info_block_t.blkRec.nand_page_per_block = data2[3];
                _nand_info_block_t.blkRec.nand_bytes_per_page = data2[4];
                _nand_info_block_t.blkRec.nand_spare_bytes_per_page = data2[5];
                _nand_info_block_t.blkRec.total_virtual_blocks_reserved = data2[6];
                _nand_info_block_t.blkRec.total_virtual_blocks_bad = data2[7];
                // After the 8 header words, sub-block 0 bad addresses sit at words 8-127 and
                // sub-block 1 at words 128-247.
                for (int i = 0; i < MAX_BAD_BLOCK_ALLOW; i++)
                {
                    _nand_info_block_t.blkRec.subBlkID[0].badBlockAddr[i] = data2[8 + i];
                }
                for (int i = 0; i < MAX_BAD_BLOCK_ALLOW; i++)
                {
                    _nand_info_block_t.blkRec.subBlkID[1].badBlockAddr[i] = data2[128 + i];
                }
                // The good block map starts at word 248. map8 holds the same words split low byte
                // first, so the word 0xABCD gives 0xCD then 0xAB.
                for (int i = 0; i < VIRTUAL_BLOCK_MAP_WSIZE; i++)
                {
                    _nand_info_block_t.goodBlkMap.map8[2 * i] = (byte)data2[248 + i];
                    _nand_info_block_t.goodBlkMap.map8[2 * i + 1] = (byte)(data2[248 + i] >> 8);
                }
                for (int i = 0; i < VIRTUAL_BLOCK_MAP_WSIZE; i++)
                {
                    _nand_info_block_t.goodBlkMap.map16[i] = data2[248 + i];
                }
                // The available block map starts at word 504, which is 256 words after the start
                // of the good block map.
                for (int i = 0; i < VIRTUAL_BLOCK_MAP_WSIZE; i++)
                {
                    _nand_info_block_t.availableBlkMap.map8[2 * i] = (byte)data2[504 + i];
                    _nand_info_block_t.availableBlkMap.map8[2 * i + 1] = (byte)(data2[504 + i] >> 8);
                }
                for (int i = 0; i < VIRTUAL_BLOCK_MAP_WSIZE; i++)
                {
                    _nand_info_block_t.availableBlkMap.map16[i] = data2[504 + i];
                }
                // The checksum and page number follow at words 760 and 761.
                _nand_info_block_t.crc16 = data2[760];
                _nand_info_block_t.pageNumber = data2[761];
                // Word 762 is the low half and word 763 the high half, so 0x0002 and 0x0001 give
                // 0x00010002.
                _nand_info_block_t.protocol = (uint)data2[763] << 16 | data2[762];
            }
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Method used to add command information to a string list that can be displayed in a window or 
        /// log file
        /// </summary>
        /// <param name="lines">string list to add to</param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
        }
    }
}
