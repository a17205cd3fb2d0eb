namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
                /// <summary>
                /// Each member's numeric value is its setting id (the suid in the trailing
                /// comments), and the ids run without gaps from 0 to 209. The backing type is
                /// ushort, so every id has to stay within 0 to 65535. Renumbering, inserting or
                /// reordering members changes which setting a given number resolves to when a
                /// number is cast to this enum. New settings therefore belong after the last member
                /// with the next free value. Members that look like padding should also keep their
                /// values, because removing one would shift nothing but would leave a hole that
                /// code relying on contiguous ids may not expect.
                /// </summary>
                public enum SystemAttributes_BridgeSlice6ABR : ushort
        {
            /// <summary>
            /// The gain table is six blocks of sixteen, one block per channel A to F in that order,
            /// with the same sixteen gain steps in the same order inside each block. So a gain id
            /// is the channel index times 16 plus the step position. For example, channel C is
            /// index 2 and the 40x step is position 8, so GainC_40 is 2 * 16 + 8 = 40. Changing the
            /// step list in one block would break that arithmetic for every channel after it. Steps
            /// marked Reserved in the trailing comments still keep their id, so the positions of
            /// the other steps do not move.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_1 = 0,		//suid = 0 {"GainPyramid_A_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_2 = 1,		//suid = 1 {"GainPyramid_A_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_4 = 2,		//suid = 2 {"GainPyramid_A_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_8 = 3,		//suid = 3 {"GainPyramid_A_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_10 = 4,		//suid = 4 {"GainPyramid_A_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_16 = 5,		//suid = 5 {"GainPyramid_A_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_20 = 6,		//suid = 6 {"GainPyramid_A_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_32 = 7,		//suid = 7 {"GainPyramid_A_32x",Float32} Gain CF 
            /// <summary>
            /// The 40x step sits at position 8 in every channel block, so its ids are 8, 24, 40,
            /// 56, 72 and 88. It is the only step whose trailing comment carries the extra
            /// SECONDARY 1 tag.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_40 = 8,		//suid = 8 {"GainPyramid_A_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_64 = 9,		//suid = 9 {"GainPyramid_A_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_80 = 10,		//suid = 10 {"GainPyramid_A_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_128 = 11,		//suid = 11 {"GainPyramid_A_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_160 = 12,		//suid = 12 {"GainPyramid_A_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_320 = 13,		//suid = 13 {"GainPyramid_A_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_640 = 14,		//suid = 14 {"GainPyramid_A_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainA_1280 = 15,		//suid = 15 {"GainPyramid_A_1280x",Float32} Reserved

            /// <summary>
            /// Channel B block, ids 16 to 31. Each entry equals 16 plus the position of its step in
            /// the channel A block.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_1 = 16,		//suid = 16 {"GainPyramid_B_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_2 = 17,		//suid = 17 {"GainPyramid_B_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_4 = 18,		//suid = 18 {"GainPyramid_B_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_8 = 19,		//suid = 19 {"GainPyramid_B_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_10 = 20,		//suid = 20 {"GainPyramid_B_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_16 = 21,		//suid = 21 {"GainPyramid_B_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_20 = 22,		//suid = 22 {"GainPyramid_B_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_32 = 23,		//suid = 23 {"GainPyramid_B_32x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_40 = 24,		//suid = 24 {"GainPyramid_B_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_64 = 25,		//suid = 25 {"GainPyramid_B_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_80 = 26,		//suid = 26 {"GainPyramid_B_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_128 = 27,		//suid = 27 {"GainPyramid_B_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_160 = 28,		//suid = 28 {"GainPyramid_B_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_320 = 29,		//suid = 29 {"GainPyramid_B_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_640 = 30,		//suid = 30 {"GainPyramid_B_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainB_1280 = 31,		//suid = 31 {"GainPyramid_B_1280x",Float32} Reserved
	
            /// <summary>
            /// Channel C block, ids 32 to 47. Each entry equals 32 plus the position of its step in
            /// the channel A block.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_1 = 32,		//suid = 32 {"GainPyramid_C_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_2 = 33,		//suid = 33 {"GainPyramid_C_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_4 = 34,		//suid = 34 {"GainPyramid_C_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_8 = 35,		//suid = 35 {"GainPyramid_C_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_10 = 36,		//suid = 36 {"GainPyramid_C_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_16 = 37,		//suid = 37 {"GainPyramid_C_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_20 = 38,		//suid = 38 {"GainPyramid_C_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_32 = 39,		//suid = 39 {"GainPyramid_C_32x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_40 = 40,		//suid = 40 {"GainPyramid_C_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_64 = 41,		//suid = 41 {"GainPyramid_C_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_80 = 42,		//suid = 42 {"GainPyramid_C_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_128 = 43,		//suid = 43 {"GainPyramid_C_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_160 = 44,		//suid = 44 {"GainPyramid_C_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_320 = 45,		//suid = 45 {"GainPyramid_C_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_640 = 46,		//suid = 46 {"GainPyramid_C_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainC_1280 = 47,		//suid = 47 {"GainPyramid_C_1280x",Float32} Reserved
	
            /// <summary>
            /// Channel D block, ids 48 to 63. Each entry equals 48 plus the position of its step in
            /// the channel A block.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_1 = 48,		//suid = 48 {"GainPyramid_D_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_2 = 49,		//suid = 49 {"GainPyramid_D_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_4 = 50,		//suid = 50 {"GainPyramid_D_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_8 = 51,		//suid = 51 {"GainPyramid_D_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_10 = 52,		//suid = 52 {"GainPyramid_D_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_16 = 53,		//suid = 53 {"GainPyramid_D_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_20 = 54,		//suid = 54 {"GainPyramid_D_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_32 = 55,		//suid = 55 {"GainPyramid_D_32x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_40 = 56,		//suid = 56 {"GainPyramid_D_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_64 = 57,		//suid = 57 {"GainPyramid_D_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_80 = 58,		//suid = 58 {"GainPyramid_D_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_128 = 59,		//suid = 59 {"GainPyramid_D_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_160 = 60,		//suid = 60 {"GainPyramid_D_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_320 = 61,		//suid = 61 {"GainPyramid_D_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_640 = 62,		//suid = 62 {"GainPyramid_D_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainD_1280 = 63,		//suid = 63 {"GainPyramid_D_1280x",Float32} Reserved
	
            /// <summary>
            /// Channel E block, ids 64 to 79. Each entry equals 64 plus the position of its step in
            /// the channel A block.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_1 = 64,		//suid = 64 {"GainPyramid_E_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_2 = 65,		//suid = 65 {"GainPyramid_E_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_4 = 66,		//suid = 66 {"GainPyramid_E_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_8 = 67,		//suid = 67 {"GainPyramid_E_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_10 = 68,		//suid = 68 {"GainPyramid_E_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_16 = 69,		//suid = 69 {"GainPyramid_E_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_20 = 70,		//suid = 70 {"GainPyramid_E_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_32 = 71,		//suid = 71 {"GainPyramid_E_32x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_40 = 72,		//suid = 72 {"GainPyramid_E_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_64 = 73,		//suid = 73 {"GainPyramid_E_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_80 = 74,		//suid = 74 {"GainPyramid_E_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_128 = 75,		//suid = 75 {"GainPyramid_E_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_160 = 76,		//suid = 76 {"GainPyramid_E_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_320 = 77,		//suid = 77 {"GainPyramid_E_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_640 = 78,		//suid = 78 {"GainPyramid_E_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainE_1280 = 79,		//suid = 79 {"GainPyramid_E_1280x",Float32} Reserved

            /// <summary>
            /// Channel F block, ids 80 to 95. Id 95 is the last gain entry, and the excitation
            /// factors start right after it at 96.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_1 = 80,		//suid = 80 {"GainPyramid_F_1x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_2 = 81,		//suid = 81 {"GainPyramid_F_2x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_4 = 82,		//suid = 82 {"GainPyramid_F_4x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_8 = 83,		//suid = 83 {"GainPyramid_F_8x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_10 = 84,		//suid = 84 {"GainPyramid_F_10x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_16 = 85,		//suid = 85 {"GainPyramid_F_16x",Float32} Reserved 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_20 = 86,		//suid = 86 {"GainPyramid_F_20x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_32 = 87,		//suid = 87 {"GainPyramid_F_32x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_40 = 88,		//suid = 88 {"GainPyramid_F_40x",Float32} Gain CF SECONDARY 1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_64 = 89,		//suid = 89 {"GainPyramid_F_64x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_80 = 90,		//suid = 90 {"GainPyramid_F_80x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_128 = 91,		//suid = 91 {"GainPyramid_F_128x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_160 = 92,		//suid = 92 {"GainPyramid_F_160x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_320 = 93,		//suid = 93 {"GainPyramid_F_320x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_640 = 94,		//suid = 94 {"GainPyramid_F_640x",Float32} Gain CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] GainF_1280 = 95,		//suid = 95 {"GainPyramid_F_1280x",Float32} Reserved

            /// <summary>
            /// One excitation factor per channel, ids 96 to 101, in the same A to F order as the
            /// gain blocks. For example, channel D is index 3, so its id is 96 + 3 = 99.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationA_5Volts = 96,		//suid = 96 {"CF_ExcitationA_5Volts",Float32} Excitation CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationB_5Volts = 97,		//suid = 97 {"CF_ExcitationB_5Volts",Float32} Excitation CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationC_5Volts = 98,		//suid = 98 {"CF_ExcitationC_5Volts",Float32} Excitation CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationD_5Volts = 99,		//suid = 99 {"CF_ExcitationD_5Volts",Float32} Excitation CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationE_5Volts = 100,		//suid = 100 {"CF_ExcitationE_5Volts",Float32} Excitation CF 
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExcitationF_5Volts = 101,		//suid = 101 {"CF_ExcitationF_5Volts",Float32} Excitation CF
	
            /// <summary>
            /// One factory calibration value per channel, ids 102 to 107, again in A to F order.
            /// Channel index 0 to 5 maps to 102 plus the index.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChA_5V = 102,		//suid = 102 {"FactoryCal_ChA_5V", Float32}
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChB_5V = 103,		//suid = 103 {"FactoryCal_ChB_5V", Float32}
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChC_5V = 104,		//suid = 104 {"FactoryCal_ChC_5V", Float32}
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChD_5V = 105,		//suid = 105 {"FactoryCal_ChD_5V", Float32}
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChE_5V = 106,		//suid = 106 {"FactoryCal_ChE_5V", Float32}
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCal_ChF_5V = 107,		//suid = 107 {"FactoryCal_ChF_5V", Float32}
	
            /// <summary>
            /// Four adjustment factors, ids 108 to 111. They pair by position with the four scale
            /// factors at ids 112 to 115, so the adjustment id plus 4 gives the matching scale id.
            /// For example, CF_InputPowerAdjustFactor at 111 pairs with
            /// InputPowerScaleFactorVperADC at 115.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_ExternalTempAdjustFactor = 108,		//suid = 108 {"CF_ExternalTempAdjustFactor",Float32} Used for adjusting the measurent from a temp input
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_InternalTempAdjustFactor = 109,		//suid = 109 {"CF_InternalTempAdjustFactor",Float32} Used for adjusting the measurent the internal temp of the DAS
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_InternalADCAdjustFactor = 110,		//suid = 110 {"CF_InternalADCAdjustFactor",Float32} Used for adjusting the measurent from the internal ADC input of the DAS
            [AttributeDataTypes(AttributeDataTypes.Float32)] CF_InputPowerAdjustFactor = 111,		//suid = 111 {"CF_InputPowerAdjustFactor",Float32} Used for adjusting the measurent from the DAS input power
	
            /// <summary>
            /// Scale factors that turn ADC counts into volts. Each one is the partner of the
            /// adjustment factor four ids earlier, so the two blocks must keep the same order.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] ExternalTempScaleFactorVperADC = 112,		//suid = 112 {"ExternalTempScaleFactorVperADC",Float32} scale factor which converts the ADC counts to voltage for the temp input of the DAS
            [AttributeDataTypes(AttributeDataTypes.Float32)] InternalTempScaleFactorVperADC = 113,		//suid = 113 {"InternalTempScaleFactorVperADC",Float32} scale factor which converts the ADC counts to voltage for the internal temp of the DAS
            [AttributeDataTypes(AttributeDataTypes.Float32)] InternalADCScaleFactorVperADC = 114,		//suid = 114 {"InternalADCScaleFactorVperADC",Float32} scale factor which converts the ADC counts to voltage for the internal ADC input of the DAS
            [AttributeDataTypes(AttributeDataTypes.Float32)] InputPowerScaleFactorVperADC = 115,		//suid = 115 {"InputPowerScaleFactorVperADC",Float32} scale factor which converts the ADC counts to voltage for the input power of the DAS

            /// <summary>
            /// From here the stored type switches to UInt16 for a run of entries. The
            /// AttributeDataTypes tag, not the position in the enum, tells the reader how wide each
            /// value is and how to decode it. Tagging one of these as Float32 would make its value
            /// be read as the wrong type.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChA_OffsetDAC_Midscale = 116,	//suid = 116 {"ChA_OffsetDAC_Midscale",UInt16} DAC word offset to move channel A sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChB_OffsetDAC_Midscale = 117,	//suid = 117 {"ChB_OffsetDAC_Midscale",UInt16} DAC word offset to move channel B sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChC_OffsetDAC_Midscale = 118,	//suid = 118 {"ChC_OffsetDAC_Midscale",UInt16} DAC word offset to move channel C sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChD_OffsetDAC_Midscale = 119,	//suid = 119 {"ChD_OffsetDAC_Midscale",UInt16} DAC word offset to move channel D sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChE_OffsetDAC_Midscale = 120,	//suid = 120 {"ChE_OffsetDAC_Midscale",UInt16} DAC word offset to move channel E sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChF_OffsetDAC_Midscale = 121,	//suid = 121 {"ChF_OffsetDAC_Midscale",UInt16} DAC word offset to move channel F sensor reading to midpoint 

            /// <summary>
            /// There are two half-bridge offsets, each shared by a group of three channels (ABC and
            /// DEF), rather than one per channel like the six offsets just above.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChABC_HalfBridge_DAC_Midscale = 122,	//suid = 122 {"ChABC_HalfBridge_DAC_Midscale",UInt16} DAC word offset to move channel ABC half bridge sensor reading to midpoint 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] ChDEF_HalfBridge_DAC_Midscale = 123,	//suid = 123 {"ChDEF_HalfBridge_DAC_Midscale",UInt16} DAC word offset to move channel DEF half bridge sensor reading to midpoint 

            /// <summary>
            /// Ids 124 to 126 are UInt16, but id 127 goes back to Float32. The type changes within
            /// this small group, so each member's own tag has to be checked.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] Temperature_OffsetC = 124,		//suid = 124 {"Temperature_OffsetC",UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] HardwareConfiguration = 125,		//suid = 125 {"HardwareConfiguration",UInt16} 
            /// <summary>
            /// As a UInt16 count of days, this value can only range from 0 to 65535 days.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CalibrationDaysSince1970_01_01 = 126,		//suid = 126 {"CalibrationDaysSince1970_01_01",UInt16} calibration time of the DAS as the number of days since January 1, 1970
            /// <summary>
            /// This is a Float32 entry that sits between UInt16 neighbours. Its id is 127, and the
            /// tilt sensor factors follow from 128.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] temperatureCF = 127,		//suid = 127 {"temperatureCF",Float32} 

            /// <summary>
            /// One gain factor per axis, in X, Y, Z order at ids 128 to 130, all stored as Float32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] X_TiltSensor_2g_CF = 128,		//suid = 128 {"X_TiltSensor_2g_CF", Float32, 4} Gain CF for X Axis for 2g Tilt Sensor
            [AttributeDataTypes(AttributeDataTypes.Float32)] Y_TiltSensor_2g_CF = 129,		//suid = 129 {"Y_TiltSensor_2g_CF", Float32, 4} Gain CF for Y Axis for 2g Tilt Sensor
            [AttributeDataTypes(AttributeDataTypes.Float32)] Z_TiltSensor_2g_CF = 130,		//suid = 130 {"Z_TiltSensor_2g_CF", Float32, 4} Gain CF for Z Axis for 2g Tilt Sensor

            /// <summary>
            /// One zero-count value per channel, ids 131 to 136, stored as UInt16 in A to F order.
            /// Each is 131 plus the channel index.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_A_ZERO_ADC_COUNT = 131,		//suid = 131 {"CH_A_ZERO_ADC_COUNT", UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_B_ZERO_ADC_COUNT = 132,		//suid = 132 {"CH_B_ZERO_ADC_COUNT", UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_C_ZERO_ADC_COUNT = 133,		//suid = 133 {"CH_C_ZERO_ADC_COUNT", UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_D_ZERO_ADC_COUNT = 134,		//suid = 134 {"CH_D_ZERO_ADC_COUNT", UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_E_ZERO_ADC_COUNT = 135,		//suid = 135 {"CH_E_ZERO_ADC_COUNT", UInt16} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CH_F_ZERO_ADC_COUNT = 136,		//suid = 136 {"CH_F_ZERO_ADC_COUNT", UInt16} 

            /// <summary>
            /// The UInt16 reserved slots are numbered downward in their names (18 to 1) while their
            /// ids climb from 137 to 154. The number in the name is therefore not an offset from
            /// the id.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_18 = 137,		//suid = 137 {"UINT16_RSV_18",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_17 = 138,		//suid = 138 {"UINT16_RSV_17",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_16 = 139,		//suid = 139 {"UINT16_RSV_16",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_15 = 140,		//suid = 140 {"UINT16_RSV_15",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_14 = 141,		//suid = 141 {"UINT16_RSV_14",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_13 = 142,		//suid = 142 {"UINT16_RSV_13",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_12 = 143,		//suid = 143 {"UINT16_RSV_12",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_11 = 144,		//suid = 144 {"UINT16_RSV_11",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_10 = 145,		//suid = 145 {"UINT16_RSV_10",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_9 = 146,		//suid = 146 {"UINT16_RSV_9",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_8 = 147,		//suid = 147 {"UINT16_RSV_8",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_7 = 148,		//suid = 148 {"UINT16_RSV_7",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_6 = 149,		//suid = 149 {"UINT16_RSV_6",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_5 = 150,		//suid = 150 {"UINT16_RSV_5",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_4 = 151,		//suid = 151 {"UINT16_RSV_4",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_3 = 152,		//suid = 152 {"UINT16_RSV_3",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_2 = 153,		//suid = 153 {"UINT16_RSV_2",UInt16,1} 
            [AttributeDataTypes(AttributeDataTypes.UInt16)] UINT16_RSV_1 = 154,		//suid = 154 {"UINT16_RSV_1",UInt16,1} 

            /// <summary>
            /// There are two half-bridge conversion factors, one per channel group (ABC and DEF),
            /// matching the two half-bridge DAC offsets at ids 122 and 123.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] HB_ABC_DAC_MVperADC_CF = 155,		//suid = 155 {"HB_ABC_DAC_MVperADC_CF", Float32, 4} Half Bridge ABC DAC mV per ADC count conversion factor 
            [AttributeDataTypes(AttributeDataTypes.Float32)] HB_DEF_DAC_MVperADC_CF = 156,		//suid = 156 {"HB_DEF_DAC_MVperADC_CF", Float32, 4} Half Bridge DEF DAC mV per ADC count conversion factor 

            /// <summary>
            /// Ids 157 to 159 are all tagged Float32, including the two whose names describe
            /// hardware properties. Any value stored under them is read as a float.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] Insert_Resistance_CF = 157,		//suid = 157 {"Insert_Resistance_CF", Float32, 4}
            [AttributeDataTypes(AttributeDataTypes.Float32)] Hardware_Analog_Type = 158,		//suid = 158 {"Hardware_Analog_Type", Float32, 4}
            [AttributeDataTypes(AttributeDataTypes.Float32)] Hardware_Analog_Bandwidth = 159,		//suid = 159 {"Hardware_Analog_Bandwidth", Float32, 4}
            /// <summary>
            /// The tilt sensor calibration block covers ids 160 to 179: eighteen numbered values
            /// followed by two reserved slots. The numbered entries map to ids 159 plus their
            /// number, so TILTSENSOR_CAL_1 is 160 and TILTSENSOR_CAL_18 is 177.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_1 = 160,		//suid = 160 {"TILTSENSOR_CAL_1", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_2 = 161,		//suid = 161 {"TILTSENSOR_CAL_2", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_3 = 162,		//suid = 162 {"TILTSENSOR_CAL_3", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_4 = 163,		//suid = 163 {"TILTSENSOR_CAL_4", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_5 = 164,		//suid = 164 {"TILTSENSOR_CAL_5", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_6 = 165,		//suid = 165 {"TILTSENSOR_CAL_6", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_7 = 166,		//suid = 166 {"TILTSENSOR_CAL_7", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_8 = 167,		//suid = 167 {"TILTSENSOR_CAL_8", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_9 = 168,		//suid = 168 {"TILTSENSOR_CAL_9", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_10 = 169,		//suid = 169 {"TILTSENSOR_CAL_10", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_11 = 170,		//suid = 170 {"TILTSENSOR_CAL_11", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_12 = 171,		//suid = 171 {"TILTSENSOR_CAL_12", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_13 = 172,		//suid = 172 {"TILTSENSOR_CAL_13", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_14 = 173,		//suid = 173 {"TILTSENSOR_CAL_14", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_15 = 174,		//suid = 174 {"TILTSENSOR_CAL_15", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_16 = 175,		//suid = 175 {"TILTSENSOR_CAL_16", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_17 = 176,		//suid = 176 {"TILTSENSOR_CAL_17", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_CAL_18 = 177,		//suid = 177 {"TILTSENSOR_CAL_18", Float32, 20}
            /// <summary>
            /// The tilt reserved slots count down in their names (2, then 1) while the ids climb to
            /// 179. They end the tilt block before the input dividers start at 180.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_RSV_2 = 178,		//suid = 178 {"TILTSENSOR_RSV_2", Float32, 20}
            [AttributeDataTypes(AttributeDataTypes.Float32)] TILTSENSOR_RSV_1 = 179,		//suid = 179 {"TILTSENSOR_RSV_1", Float32, 20}

            /// <summary>
            /// One input divider factor per channel, ids 180 to 185, stored as Float32 in A to F
            /// order.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_A_InputDividerCF = 180,		//suid = 180 {"IEPE_CH_A_InputDividerCF", Float32, 4} Input divider CF
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_B_InputDividerCF = 181,		//suid = 181 {"IEPE_CH_B_InputDividerCF", Float32, 4} Input divider CF
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_C_InputDividerCF = 182,		//suid = 182 {"IEPE_CH_C_InputDividerCF", Float32, 4} Input divider CF
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_D_InputDividerCF = 183,		//suid = 183 {"IEPE_CH_D_InputDividerCF", Float32, 4} Input divider CF
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_E_InputDividerCF = 184,		//suid = 184 {"IEPE_CH_E_InputDividerCF", Float32, 4} Input divider CF
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_CH_F_InputDividerCF = 185,		//suid = 185 {"IEPE_CH_F_InputDividerCF", Float32, 4} Input divider CF

            /// <summary>
            /// The Float32 reserved slots run from id 186 to 209. Their names count down from 24 to
            /// 1 as the ids rise, so the number in a name does not give its id.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_24 = 186,		//suid = 186 {"f32_reserved_24",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_23 = 187,		//suid = 187 {"f32_reserved_23",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_22 = 188,		//suid = 188 {"f32_reserved_22",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_21 = 189,		//suid = 189 {"f32_reserved_21",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_20 = 190,		//suid = 190 {"f32_reserved_20",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_19 = 191,		//suid = 191 {"f32_reserved_19",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_18 = 192,		//suid = 192 {"f32_reserved_18",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_17 = 193,		//suid = 193 {"f32_reserved_17",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_16 = 194,		//suid = 194 {"f32_reserved_16",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_15 = 195,		//suid = 195 {"f32_reserved_15",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_14 = 196,		//suid = 196 {"f32_reserved_14",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_13 = 197,		//suid = 197 {"f32_reserved_13",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_12 = 198,		//suid = 198 {"f32_reserved_12",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_11 = 199,		//suid = 199 {"f32_reserved_11",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_10 = 200,		//suid = 200 {"f32_reserved_10",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_09 = 201,		//suid = 201 {"f32_reserved_09",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_08 = 202,		//suid = 202 {"f32_reserved_08",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_07 = 203,		//suid = 203 {"f32_reserved_07",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_06 = 204,		//suid = 204 {"f32_reserved_06",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_65 = 205,		//suid = 205 {"f32_reserved_65",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_04 = 206,		//suid = 206 {"f32_reserved_04",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_03 = 207,		//suid = 207 {"f32_reserved_03",Float32,1} 
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_02 = 208,		//suid = 208 {"f32_reserved_02",Float32,1} 
            /// <summary>
            /// This is the highest id in the enum. A new setting would take 210.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_01 = 209,		//suid = 209 {"f32_reserved_01",Float32,1} 
	
        }
    }
}
