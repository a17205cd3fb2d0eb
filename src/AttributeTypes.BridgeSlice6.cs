/*
 * Declares, inside the partial class AttributeTypes, an enum backed by UInt16 with 210 members
 * numbered 0 through 209 with no gaps or repeats. Every member carries an AttributeDataTypes
 * attribute that marks it as either Float32 or UInt16. Because every number is written out
 * explicitly, reordering the declarations does not change any member's value, and renumbering one
 * changes what that name means. Members come in runs, and most runs repeat a pattern across the
 * letters A to F. The data type changes only between runs: Float32 for 0 to 115, 127 to 130 and
 * 155 to 209, and UInt16 for 116 to 126 and 131 to 154.
 */
using RALMEDEX.Utilities;
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// Attributes
        /// </summary>
        public enum SystemAttributes_BridgeSlice6 : UInt16
        {
            /// <summary>
            /// First of six gain blocks, one for each letter A to F, with sixteen Float32 members
            /// in each. Within a block the name suffix runs 1, 2, 4, 8, 10, 16, 20, 32, 40, 64, 80,
            /// 128, 160, 320, 640, 1280. A member's value is the block's index times 16 plus the
            /// suffix's position in that list. For example, GainA_1 is block 0, position 0, giving
            /// 0.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_1 = 0,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_2 = 1,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_4 = 2,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_8 = 3,

            /// <summary>
            /// The suffix 10 is the fifth entry, position 4, so GainA_10 gets 0 * 16 + 4 = 4.
            /// Suffixes 10, 20, 40, 80, 160, 320, 640 and 1280 sit between the powers of two, so a
            /// suffix cannot be turned into a position by taking a logarithm. The position has to
            /// come from the list order.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_10 = 4,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_16 = 5,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_20 = 6,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_32 = 7,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_40 = 8,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_64 = 9,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_80 = 10,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_128 = 11,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_160 = 12,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_320 = 13,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_640 = 14,

            /// <summary>
            /// GainA_1280 is the last suffix, at position 15, so block A covers 0 to 15 and block B
            /// starts at 16.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_1280 = 15,

            /// <summary>
            /// Block B, index 1, covers 16 to 31. GainB_1 = 1 * 16 + 0 = 16.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_1 = 16,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_2 = 17,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_4 = 18,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_8 = 19,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_10 = 20,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_16 = 21,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_20 = 22,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_32 = 23,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_40 = 24,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_64 = 25,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_80 = 26,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_128 = 27,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_160 = 28,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_320 = 29,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_640 = 30,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_1280 = 31,

            /// <summary>
            /// Block C, index 2, covers 32 to 47. Worked example: GainC_40 has suffix 40 at
            /// position 8, so 2 * 16 + 8 = 40. In this one case the suffix happens to equal the
            /// value.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_1 = 32,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_2 = 33,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_4 = 34,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_8 = 35,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_10 = 36,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_16 = 37,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_20 = 38,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_32 = 39,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_40 = 40,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_64 = 41,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_80 = 42,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_128 = 43,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_160 = 44,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_320 = 45,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_640 = 46,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_1280 = 47,

            /// <summary>
            /// Block D, index 3, covers 48 to 63. GainD_16 has suffix 16 at position 5, giving 3 *
            /// 16 + 5 = 53.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_1 = 48,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_2 = 49,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_4 = 50,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_8 = 51,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_10 = 52,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_16 = 53,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_20 = 54,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_32 = 55,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_40 = 56,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_64 = 57,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_80 = 58,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_128 = 59,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_160 = 60,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_320 = 61,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_640 = 62,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainD_1280 = 63,

            /// <summary>
            /// Block E, index 4, covers 64 to 79. GainE_320 has suffix 320 at position 13, giving 4
            /// * 16 + 13 = 77.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_1 = 64,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_2 = 65,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_4 = 66,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_8 = 67,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_10 = 68,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_16 = 69,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_20 = 70,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_32 = 71,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_40 = 72,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_64 = 73,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_80 = 74,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_128 = 75,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_160 = 76,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_320 = 77,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_640 = 78,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainE_1280 = 79,

            /// <summary>
            /// Block F, index 5, covers 80 to 95. Its last member, GainF_1280, is 5 * 16 + 15 = 95,
            /// the end of the gain range.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_1 = 80,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_2 = 81,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_4 = 82,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_8 = 83,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_10 = 84,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_16 = 85,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_20 = 86,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_32 = 87,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_40 = 88,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_64 = 89,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_80 = 90,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_128 = 91,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_160 = 92,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_320 = 93,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_640 = 94,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainF_1280 = 95,

            /// <summary>
            /// Six Float32 members for letters A to F at 96 to 101, in the same letter order as the
            /// gain blocks. The value for a letter is 96 plus its index, so C is 96 + 2 = 98.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationA_5Volts = 96,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationB_5Volts = 97,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationC_5Volts = 98,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationD_5Volts = 99,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationE_5Volts = 100,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExcitationF_5Volts = 101,

            /// <summary>
            /// Another A to F run of six Float32 members at 102 to 107. Letter index i maps to 102
            /// + i, so ChF is 102 + 5 = 107.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChA_5V = 102,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChB_5V = 103,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChC_5V = 104,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChD_5V = 105,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChE_5V = 106,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCal_ChF_5V = 107,

            /// <summary>
            /// Four Float32 members named CF_…AdjustFactor at 108 to 111. Each is paired by name
            /// with a …ScaleFactorVperADC member exactly four places later. ExternalTemp,
            /// InternalTemp, InternalADC and InputPower appear in the same order in both runs.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExternalTempAdjustFactor = 108,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_InternalTempAdjustFactor = 109,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_InternalADCAdjustFactor = 110,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_InputPowerAdjustFactor = 111,

            /// <summary>
            /// The scale factors at 112 to 115 match the adjust factors at 108 to 111, offset by
            /// four. For example, CF_InternalADCAdjustFactor is 110 and
            /// InternalADCScaleFactorVperADC is 110 + 4 = 114.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExternalTempScaleFactorVperADC = 112,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InternalTempScaleFactorVperADC = 113,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InternalADCScaleFactorVperADC = 114,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InputPowerScaleFactorVperADC = 115,

            /// <summary>
            /// The data type switches from Float32 to UInt16 here. Eleven UInt16 members follow,
            /// from 116 to 126. The enum's own UInt16 backing type is separate from this per-member
            /// attribute: the backing type sets the width of the member numbers, and the attribute
            /// records the type of the value each member stands for.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChA_OffsetDAC_Midscale = 116,

            /// <summary>
            /// Per-letter offset DAC midscale members run A to F at 116 to 121. Letter index i maps
            /// to 116 + i, so ChB is 117.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChB_OffsetDAC_Midscale = 117,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChC_OffsetDAC_Midscale = 118,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChD_OffsetDAC_Midscale = 119,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChE_OffsetDAC_Midscale = 120,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChF_OffsetDAC_Midscale = 121,

            /// <summary>
            /// The half-bridge midscale is split into two members rather than six: one for letters
            /// A, B and C at 122, and one for D, E and F at 123.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChABC_HalfBridge_DAC_Midscale = 122,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChDEF_HalfBridge_DAC_Midscale = 123,

            /// <summary>
            /// Three single UInt16 members close this run at 124, 125 and 126. The next member
            /// returns to Float32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            Temperature_OffsetC = 124,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            HardwareConfiguration = 125,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 126,

            /// <summary>
            /// Back to Float32 for four members, 127 to 130. temperatureCF is the only member name
            /// that starts with a lowercase letter, and it is used exactly as written.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            temperatureCF = 127,

            /// <summary>
            /// X, Y and Z tilt-sensor members sit at 128, 129 and 130, all Float32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            X_TiltSensor_2g_CF = 128,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Y_TiltSensor_2g_CF = 129,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Z_TiltSensor_2g_CF = 130,

            /// <summary>
            /// UInt16 resumes with six zero-count members for channels A to F at 131 to 136.
            /// Channel index i maps to 131 + i, so CH_D is 134.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_A_ZERO_ADC_COUNT = 131,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_B_ZERO_ADC_COUNT = 132,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_C_ZERO_ADC_COUNT = 133,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_D_ZERO_ADC_COUNT = 134,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_E_ZERO_ADC_COUNT = 135,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CH_F_ZERO_ADC_COUNT = 136,

            /// <summary>
            /// Eighteen reserved UInt16 members whose name numbers count down while their values
            /// count up. UINT16_RSV_n has value 155 - n, so RSV_18 is 137 and RSV_10 is 155 - 10 =
            /// 145.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_18 = 137,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_17 = 138,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_16 = 139,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_15 = 140,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_14 = 141,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_13 = 142,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_12 = 143,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_11 = 144,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_10 = 145,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_9 = 146,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_8 = 147,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_7 = 148,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_6 = 149,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_5 = 150,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_4 = 151,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_3 = 152,

            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_2 = 153,

            /// <summary>
            /// UINT16_RSV_1 is 154, the last UInt16 member. From the next member to the end of the
            /// enum, every member is marked Float32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            UINT16_RSV_1 = 154,

            /// <summary>
            /// Two half-bridge members split by letter group at 155 and 156, ABC then DEF. This is
            /// the same grouping and order as the two UInt16 half-bridge midscale members at 122
            /// and 123.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            HB_ABC_DAC_MVperADC_CF = 155,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            HB_DEF_DAC_MVperADC_CF = 156,

            /// <summary>
            /// Single Float32 members at 157, 158 and 159. The two Hardware_Analog members are
            /// marked Float32 like their neighbours.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Insert_Resistance_CF = 157,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Hardware_Analog_Type = 158,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Hardware_Analog_Bandwidth = 159,

            /// <summary>
            /// Eighteen tilt-sensor calibration members, 160 to 177, numbered upward with their
            /// names. TILTSENSOR_CAL_n has value 159 + n, so CAL_10 is 169 and CAL_18 is 177.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_1 = 160,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_2 = 161,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_3 = 162,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_4 = 163,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_5 = 164,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_6 = 165,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_7 = 166,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_8 = 167,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_9 = 168,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_10 = 169,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_11 = 170,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_12 = 171,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_13 = 172,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_14 = 173,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_15 = 174,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_16 = 175,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_17 = 176,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_CAL_18 = 177,

            /// <summary>
            /// Two reserved tilt-sensor members follow. Their names count down: RSV_2 is 178 and
            /// RSV_1 is 179.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_RSV_2 = 178,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TILTSENSOR_RSV_1 = 179,

            /// <summary>
            /// Six IEPE input-divider members for channels A to F at 180 to 185. Channel index i
            /// maps to 180 + i, so CH_E is 184.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_A_InputDividerCF = 180,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_B_InputDividerCF = 181,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_C_InputDividerCF = 182,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_D_InputDividerCF = 183,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_E_InputDividerCF = 184,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            IEPE_CH_F_InputDividerCF = 185,

            /// <summary>
            /// Twenty-four reserved Float32 members fill 186 to 209. As with the UInt16 reserves,
            /// the name numbers generally count down as the values rise: f32_reserved_24 is 186 and
            /// f32_reserved_01 is 209.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_24 = 186,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_23 = 187,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_22 = 188,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_21 = 189,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_20 = 190,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_19 = 191,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_18 = 192,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_17 = 193,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_16 = 194,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_15 = 195,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_14 = 196,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_13 = 197,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_12 = 198,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_11 = 199,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_10 = 200,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_09 = 201,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_08 = 202,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_07 = 203,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_06 = 204,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_65 = 205,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_04 = 206,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_03 = 207,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_02 = 208,

            /// <summary>
            /// f32_reserved_01 = 209 is the highest value, so the enum spans 210 values. C# accepts
            /// two names with the same number without error, so a new member given a value that is
            /// already in use becomes a second name for that value rather than a new slot.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            f32_reserved_01 = 209,
        }
    }
}
