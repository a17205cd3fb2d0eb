using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public struct bist_first_param_t
    {
        public UInt32 bootCount;
        public UInt32 loopCount;
        public UInt32 secSinceBoot;
        public UInt32 timestamp;
        /// <summary>
        /// Holds the temperature at the moment the first error occurs, in degC.
        /// </summary>
        public float tempreture; //temperature when the first error occurs. in degC
        /// <summary>
        /// The other fields in this struct only mean something when recorded is true.
        /// </summary>
        public bool recorded; //Indicate if the first error is recorded.
    }
    public struct bist_err_report_t
    {
        public UInt32 errCount; //total error count
        public float faultValue; //Fault reading of the first error.
        /// <summary>
        /// Contrary to the field name, this holds the expected reading for the first error.
        /// faultValue holds the actual fault reading.
        /// </summary>
        public UInt16 errPattern; //Expected reading of the first error.
        public bist_first_param_t first;
    }
    public struct bist_fpga_err_report_t
    {
        public UInt32 errCountNopull; //total error count without pull up/down
        public UInt32 errCountPullup; //total error count with pull up
        public UInt32 errCountPulldown;//total error count with pull down
        public bist_first_param_t first;
    }
    public struct bist_report_t {
        public UInt32 totalCount;
        public UInt32 startBootCount;

        /// <summary>
        /// Total error count across all of the FPGA bit reports.
        /// </summary>
        public UInt32 fpga_total_err;
        public bist_err_report_t nandReport;
        /// <summary>
        /// One report per FPGA bit, 32 in all. The array is not allocated by this struct.
        /// </summary>
        public bist_fpga_err_report_t[] fpgaBitReport; //32 bit.
        public bist_err_report_t inputPowerReport;
        public bist_err_report_t excitationPower;
        /// <summary>
        /// Holds the excitation channels 1 to 4. The array is not allocated by this struct.
        /// </summary>
        public bist_err_report_t[] excitationReport;//1..4
        public UInt16 crc16;
    }
    public struct nand_info_block_t
    {
        public nand_block_record_t blkRec;
        public nand_virtual_block_map_t goodBlkMap;
        public nand_virtual_block_map_t availableBlkMap;
        public UInt16 crc16;
        /// <summary>
        /// Writing all 0xff here makes the next repeated copy get written.
        /// </summary>
        public UInt16 pageNumber; //page number used for writing repeated copy. Write all 0xff to trigger write next copy.
        public UInt32 protocol; //program protocol version.
    }
    public struct nand_block_record_t
    {
        public UInt16 validFlag; //valid samples. 1 for valid. 0 for invalid.
        public UInt16 magicNumber; //magic number. 0xc09d for the true block. 
        public UInt16 nand_total_blocks; //Total blocks. If not match, this block is invalid.
        public UInt16 nand_page_per_block; //Page per block. If not match, this block is invalid.
        public UInt16 nand_bytes_per_page;  //bytes of page. If not match, this block is invalid.
        public UInt16 nand_spare_bytes_per_page; //bytes of spare. If not match, this block is invalid.
        public UInt16 total_virtual_blocks_reserved; //reserved virtual blocks. 3.
        public UInt16 total_virtual_blocks_bad; //bad blocks found during startup. Update repeated copy when this value increases.
                                                //This value is set using bad block history of itself. 
        public lun_bb_addr_t[] subBlkID; //0x20 for each lun. 2 for SLICEPro.

    }
    public struct lun_bb_addr_t
    {
        /// <summary>
        /// A value of 2048 means no reservation is applied for that slot.
        /// </summary>
        public UInt16[] badBlockAddr; //index for all bad blocks. Set to 2048 if no reservation is applied. 
    }


    public struct nand_virtual_block_map_t
    {
        /// <summary>
        /// The index is the virtual block number and the stored value is the real block address.
        /// map8 and map16 are the 8-bit and 16-bit forms of the same map.
        /// </summary>
        public byte[] map8; //[offset] is the virtual block index. [value] is the real block address. 
        public UInt16[] map16;//[offset] is the virtual block index. [value] is the real block address. 
    }

    
}
