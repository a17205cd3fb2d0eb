/*
 * Defines a numbered catalogue of 210 attributes, 0 through 209 with no gaps, as a ushort-backed
 * enum nested in the partial AttributeTypes class. Each member carries an
 * AttributeTypes.AttributeDataTypes tag set to either Float32 or UInt16. Code that holds only the
 * number has to look the tag up on the member to learn its type. Members are grouped by region,
 * and most groups repeat one entry per channel letter A through F in that order, so a member's
 * value can be found from its group's first value plus the channel's position. The tags, not the
 * region headings, decide the type, because one region mixes both kinds.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE

{
    public partial class AttributeTypes
    {
        

        /// <summary>
        /// The enum is nested, so outside code names it through AttributeTypes. The ushort base
        /// leaves ample room, since the highest value used is 209. Every member has an explicit
        /// value. In C#, a member inserted without one takes the previous member's value plus one,
        /// and that can silently duplicate the next explicit value. C# accepts duplicate values,
        /// but name lookups for the shared number then become ambiguous. Changing an existing value
        /// also changes which member any stored ushort maps to.
        /// </summary>
        public enum SystemAttributes_BridgeSlice6Air : ushort
        {

#pragma warning disable 1591
            #region Gain Attribute Values

            /// <summary>
            /// Gains come in six blocks, A to F, each holding the same sixteen suffixes in the same
            /// order: 1, 2, 4, 8, 10, 16, 20, 32, 40, 64, 80, 128, 160, 320, 640, 1280. A member's
            /// value is 16 times the block's position (A = 0) plus the suffix's position in that
            /// list. GainA_1 is therefore 0 and GainA_1280 is 15. Every gain entry is tagged
            /// Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_1 = 0,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_2 = 1,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_4 = 2,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_8 = 3,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_10 = 4,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_16 = 5,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_20 = 6,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_32 = 7,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_40 = 8,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_64 = 9,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_80 = 10,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_128 = 11,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_160 = 12,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_320 = 13,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_640 = 14,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainA_1280 = 15,


            /// <summary>
            /// Block B starts at 16 × 1 = 16. For example, GainB_64 is tenth in the suffix list,
            /// position 9, so its value is 16 + 9 = 25.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_1 = 16,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_2 = 17,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_4 = 18,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_8 = 19,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_10 = 20,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_16 = 21,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_20 = 22,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_32 = 23,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_40 = 24,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_64 = 25,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_80 = 26,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_128 = 27,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_160 = 28,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_320 = 29,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_640 = 30,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainB_1280 = 31,


            /// <summary>
            /// Block C starts at 32. For example, GainC_10 has suffix position 4, so its value is
            /// 32 + 4 = 36, which matches the value declared below.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_1 = 32,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_2 = 33,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_4 = 34,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_8 = 35,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_10 = 36,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_16 = 37,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_20 = 38,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_32 = 39,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_40 = 40,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_64 = 41,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_80 = 42,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_128 = 43,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_160 = 44,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_320 = 45,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_640 = 46,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainC_1280 = 47,


            /// <summary>
            /// Block D starts at 48 and ends at GainD_1280 = 48 + 15 = 63. Reordering any suffix
            /// inside one block would break the shared position-to-value pattern that the six
            /// blocks follow.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_1 = 48,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_2 = 49,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_4 = 50,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_8 = 51,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_10 = 52,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_16 = 53,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_20 = 54,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_32 = 55,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_40 = 56,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_64 = 57,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_80 = 58,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_128 = 59,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_160 = 60,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_320 = 61,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_640 = 62,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainD_1280 = 63,


            /// <summary>
            /// Block E starts at 64. For example, GainE_160 has suffix position 12, so its value is
            /// 64 + 12 = 76.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_1 = 64,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_2 = 65,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_4 = 66,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_8 = 67,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_10 = 68,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_16 = 69,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_20 = 70,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_32 = 71,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_40 = 72,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_64 = 73,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_80 = 74,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_128 = 75,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_160 = 76,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_320 = 77,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_640 = 78,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainE_1280 = 79,


            /// <summary>
            /// Block F starts at 80, and its last member, GainF_1280, is 95, the final gain value.
            /// The next region continues at 96 with no gap.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_1 = 80,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_2 = 81,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_4 = 82,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_8 = 83,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_10 = 84,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_16 = 85,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_20 = 86,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_32 = 87,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_40 = 88,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_64 = 89,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_80 = 90,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_128 = 91,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_160 = 92,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_320 = 93,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_640 = 94,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            GainF_1280 = 95,
            #endregion

            #region Channel Calibration Attribute Values

            /// <summary>
            /// One Float32 entry per channel, letters A to F, starting at 96, so a channel's value
            /// is 96 plus its letter's position. For example, CF_ExcitationD_5Volts is 96 + 3 = 99.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationA_5Volts = 96,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationB_5Volts = 97,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationC_5Volts = 98,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationD_5Volts = 99,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationE_5Volts = 100,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExcitationF_5Volts = 101,

            /// <summary>
            /// A second per-channel run in the same A to F order, starting at 102. For example,
            /// FactoryCal_ChE_5V is 102 + 4 = 106, and the run ends at 107 with channel F.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChA_5V = 102,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChB_5V = 103,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChC_5V = 104,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChD_5V = 105,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChE_5V = 106,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            FactoryCal_ChF_5V = 107,
            #endregion

            #region Sample Timestamp Calibration Attribute Values
            /// <summary>
            /// Four Float32 entries at 108 to 111. Their names pair one-to-one, in the same order,
            /// with the four entries at 112 to 115: ExternalTemp, InternalTemp, InternalADC and
            /// InputPower. Each entry here sits exactly four below its partner.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_ExternalTempAdjustFactor = 108,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_InternalTempAdjustFactor = 109,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_InternalADCAdjustFactor = 110,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            CF_InputPowerAdjustFactor = 111,
            #endregion

            #region Timestamp Channel ScalePower Attribute Values
            /// <summary>
            /// Partners of the four entries at 108 to 111, kept in the same order. For example,
            /// InternalADCScaleFactorVperADC at 114 pairs with CF_InternalADCAdjustFactor at 110.
            /// All four are still tagged Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            ExternalTempScaleFactorVperADC = 112,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            InternalTempScaleFactorVperADC = 113,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            InternalADCScaleFactorVperADC = 114,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            InputPowerScaleFactorVperADC = 115,
            #endregion

            #region Zero and MidScale Attribute Values
            /// <summary>
            /// This is the first UInt16-tagged entry. The UInt16 run covers 116 to 126, and tags
            /// switch back to Float32 at 127. The six OffsetDAC entries follow the A to F pattern
            /// from 116, so channel C is 116 + 2 = 118.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChA_OffsetDAC_Midscale = 116,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChB_OffsetDAC_Midscale = 117,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChC_OffsetDAC_Midscale = 118,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChD_OffsetDAC_Midscale = 119,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChE_OffsetDAC_Midscale = 120,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChF_OffsetDAC_Midscale = 121,
            /// <summary>
            /// Two entries that each cover three channel letters, ABC at 122 and DEF at 123, rather
            /// than one entry per channel. The same ABC/DEF split appears again at 155 and 156.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChABC_HalfBridge_DAC_Midscale = 122,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            ChDEF_HalfBridge_DAC_Midscale = 123,
            /// <summary>
            /// These three entries are not tied to a channel but are still tagged UInt16, the same
            /// as the midscale values before them. The last of them, at 126, closes the UInt16 run.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            Temperature_OffsetC = 124,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            HardwareConfiguration = 125,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CalibrationDaysSince1970_01_01 = 126,

            #endregion

            #region Remote IEPE Cal Attribute Values
            /// <summary>
            /// This region runs from 127 to 157 and mixes types. It holds Float32 entries at 127 to
            /// 130 and at 155 to 157, with UInt16 entries at 131 to 154 between them. Type must be
            /// read from each member's tag. The four Float32 entries here are temperatureCF and one
            /// each for X, Y and Z, at 128, 129 and 130.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            temperatureCF = 127,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            X_TiltSensor_2g_CF = 128,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            Y_TiltSensor_2g_CF = 129,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            Z_TiltSensor_2g_CF = 130,

            //Remote NovaADC box ZERO offset measurements 
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_A_ZERO_ADC_COUNT = 131,
            /// <summary>
            /// The ZERO_ADC_COUNT run is tagged UInt16 and starts with channel A at 131, so channel
            /// B is 132 and channel F is 136.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_B_ZERO_ADC_COUNT = 132,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_C_ZERO_ADC_COUNT = 133,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_D_ZERO_ADC_COUNT = 134,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_E_ZERO_ADC_COUNT = 135,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_F_ZERO_ADC_COUNT = 136,


            //Remote IEPE and Remote Bridge ADC  MidScale DAC Measurements-Values
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_A_IEPE_InsertDAC_MidScale = 137,
            /// <summary>
            /// The IEPE_InsertDAC_MidScale run starts with channel A at 137 and follows the usual A
            /// to F order, so channel B is 138 and channel F is 142. All six are UInt16.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_B_IEPE_InsertDAC_MidScale = 138,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_C_IEPE_InsertDAC_MidScale = 139,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_D_IEPE_InsertDAC_MidScale = 140,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_E_IEPE_InsertDAC_MidScale = 141,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            CH_F_IEPE_InsertDAC_MidScale = 142,

            #region Undefined 16 bit values
            /// <summary>
            /// Twelve reserved UInt16 entries whose suffix counts down as the value counts up, so
            /// value = 155 − suffix. For example, UINT16_RSV_12 = 155 − 12 = 143 and UINT16_RSV_5 =
            /// 150. Because these values sit in the middle of the enum, giving one of them a real
            /// meaning means renaming it in place rather than adding a new number.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_12 = 143,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_11 = 144,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_10 = 145,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_9 = 146,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_8 = 147,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_7 = 148,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_6 = 149,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_5 = 150,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_4 = 151,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_3 = 152,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_2 = 153,
            /// <summary>
            /// UINT16_RSV_1 at 154 is the last UInt16-tagged member of the enum. Every member from
            /// 155 through 209 is tagged Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.UInt16 )]
            UINT16_RSV_1 = 154,
            #endregion

            //Remote ADC Box calibrations
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            HB_ABC_DAC_MVperADC_CF = 155,
            /// <summary>
            /// The HB pair continues the ABC/DEF split seen at 122 and 123: HB_ABC is 155 and
            /// HB_DEF is 156. Insert_Resistance_CF at 157 is the last entry of the region that
            /// began at 127.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            HB_DEF_DAC_MVperADC_CF = 156,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            Insert_Resistance_CF = 157,
            #endregion

            #region Firmware Related - Values

            /// <summary>
            /// Both entries here, at 158 and 159, are tagged Float32. Readers get their type from
            /// this tag, regardless of the UInt16 tag on HardwareConfiguration at 125.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            Hardware_Analog_Type = 158,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            Hardware_Analog_Bandwidth = 159,
            #endregion

            #region Tilt Sensor Calibration Values
            /// <summary>
            /// Eighteen Float32 entries numbered from 1, with value = 159 + suffix. For example,
            /// TILTSENSOR_CAL_10 = 169 and TILTSENSOR_CAL_18 = 177.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_1 = 160,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_2 = 161,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_3 = 162,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_4 = 163,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_5 = 164,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_6 = 165,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_7 = 166,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_8 = 167,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_9 = 168,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_10 = 169,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_11 = 170,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_12 = 171,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_13 = 172,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_14 = 173,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_15 = 174,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_16 = 175,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_17 = 176,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_CAL_18 = 177,
            #endregion

            #region Tilt Sensor reserved
            /// <summary>
            /// Two reserved Float32 entries counting down: TILTSENSOR_RSV_2 is 178 and
            /// TILTSENSOR_RSV_1 is 179, so value = 180 − suffix.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_RSV_2 = 178,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            TILTSENSOR_RSV_1 = 179,
            #endregion

            #region New Voltage Calibration Data
            /// <summary>
            /// Per-channel Float32 entries in A to F order starting at 180. For example,
            /// IEPE_CH_D_InputDividerCF is 180 + 3 = 183, and channel F is 185.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_A_InputDividerCF = 180,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_B_InputDividerCF = 181,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_C_InputDividerCF = 182,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_D_InputDividerCF = 183,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_E_InputDividerCF = 184,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_CH_F_InputDividerCF = 185,
            #endregion

            #region New Current Calibration Data
            /// <summary>
            /// IEPE_24V_Power_CF takes 186 on its own. The six per-channel current entries
            /// therefore start one later, at 187 for channel A, so channel D is 187 + 3 = 190 and
            /// channel F is 192.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_24V_Power_CF = 186,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChA = 187,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChB = 188,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChC = 189,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChD = 190,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChE = 191,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            IEPE_Current_MilliAmp_ChF = 192,
            #endregion

            #region f32 Reserved
            /// <summary>
            /// Seventeen reserved Float32 entries from 193 to 209. Their suffix decreases as the
            /// value increases, from 17 at 193 down to 01 at 209, and each suffix is used as
            /// written.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_17 = 193,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_16 = 194,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_15 = 195,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_14 = 196,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_13 = 197,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_12 = 198,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_11 = 199,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_10 = 200,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_09 = 201,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_08 = 202,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_07 = 203,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_06 = 204,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_65 = 205,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_04 = 206,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_03 = 207,
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_02 = 208,
            /// <summary>
            /// At 209, f32_reserved_01 holds the highest value in the enum, giving 210 members in
            /// all. Enum.IsDefined is true for every ushort from 0 to 209 and false from 210 up. A
            /// new member therefore belongs at 210 with an explicit value and its own data-type
            /// tag, so it neither reuses nor shifts an existing number.
            /// </summary>
            [AttributeTypes.AttributeDataTypes( AttributeTypes.AttributeDataTypes.Float32 )]
            f32_reserved_01 = 209,
            #endregion
#pragma warning restore 1591
        }



    }
}
