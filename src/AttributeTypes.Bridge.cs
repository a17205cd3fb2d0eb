/*
 * Declares, inside the partial AttributeTypes class, two enums backed by UInt16 that give each
 * named attribute a fixed number and tag it, through the AttributeDataTypes attribute, with the
 * data type of its value, either Float32 or UInt16. Every member has an explicit value, and each
 * enum runs without gaps from 0: up to 76 in SystemAttributes_Bridge (77 members) and up to 91 in
 * SystemAttributes_BridgeSTC (92 members). The two enums number independently, so the same number
 * names different attributes in each. Because the type tag sits on each member rather than
 * following from a value range, Float32 and UInt16 members can be mixed, as at 12 and 13 of
 * SystemAttributes_BridgeSTC.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE {
    /// <summary>
    /// All system attribute enums here
    /// Pertains to DASVersions_Beta_v0.5.xlsx
    /// </summary>
    public partial class AttributeTypes {

        /// <summary>
        /// Bridge attributes 
        /// </summary>
        public enum SystemAttributes_Bridge : UInt16 {
            /// <summary>
            /// First of three gain blocks of 16 Float32 members each. Within a block the value is
            /// the member's position, not its numeric suffix, so GainA_1 is 0 and GainA_1280 is 15.
            /// The suffixes step 1, 2, 4, 8, 10, 16, 20, 32, 40, 64, 80, 128, 160, 320, 640, 1280,
            /// and the same 16 suffixes repeat in the same order in the B and C blocks.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_1 = 0,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_2 = 1,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_4 = 2,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_8 = 3,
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
            /// <summary>
            /// Suffix and value differ here: GainA_80 is 10th in the list and so has value 10,
            /// while GainA_10 has value 4.
            /// </summary>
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
            /// Closes the A block at 15, and GainB_1 continues at 16. A member inserted into this
            /// block needs a new number of its own, because the explicit values of the B and C
            /// blocks do not shift.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainA_1280 = 15,


            /// <summary>
            /// In the B block each GainB member equals the GainA member with the same suffix plus
            /// 16, for example GainA_10 is 4 and GainB_10 is 4 + 16 = 20.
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
            /// <summary>
            /// GainB_1280 is 15 + 16 = 31, which ends the B block.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainB_1280 = 31,

            /// <summary>
            /// In the C block each GainC member equals its GainA counterpart plus 32, so GainC_10
            /// is 4 + 32 = 36 and GainC_1280 is 15 + 32 = 47.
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
            /// <summary>
            /// Last gain member. Values 0 to 47 cover the three blocks of 16, and the non-gain
            /// attributes start at 48.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            GainC_1280 = 47,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCalibratedExcitationAVolts = 48,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCalibratedExcitationBVolts = 49,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FactoryCalibratedExcitationCVolts = 50,
            /// <summary>
            /// The excitation attributes form consecutive A, B, C triples at 48-50, 51-53 and
            /// 54-56. In each triple the B member is the A member plus 1 and the C member is the A
            /// member plus 2, for example ExcitationA_ScaleFactorVperADC is 51 and
            /// ExcitationC_ScaleFactorVperADC is 53.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationA_ScaleFactorVperADC = 51,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationB_ScaleFactorVperADC = 52,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationC_ScaleFactorVperADC = 53,
            /// <summary>
            /// The Adjust triple at 54-56 keeps the same A, B, C order as the scale factors at
            /// 51-53.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationA_Adjust = 54,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationB_Adjust = 55,
            /// <summary>
            /// ExcitationC_Adjust at 56 closes the excitation triples. Values 60-63 hold four
            /// ScaleFactorVperADC members, and 64-66 hold Adjust members for SupplyMon, Plus5VA and
            /// InternalADC only, so the values in the two runs do not pair off by a fixed offset.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExcitationC_Adjust = 56,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Temperature_ScaleFactorCperADC = 57,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ShuntDACReferenceVoltageAdjustment = 58,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ShuntDACDividerRatioAdjustment = 59,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            SupplyMon_ScaleFactorVperADC = 60,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Plus5VA_ScaleFactorVperADC = 61,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            MicroVCC_ScaleFactorVperADC = 62,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InternalADC_ScaleFactorVperADC = 63,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            SupplyMon_Adjust = 64,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Plus5VA_Adjust = 65,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InternalADC_Adjust = 66,
            /// <summary>
            /// First UInt16-tagged member. Every member from 0 to 66 is tagged Float32, and every
            /// member from 67 to the end at 76 is tagged UInt16.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            HardwareConfiguration = 67,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BootMode = 68,
            /// <summary>
            /// Has the same name as the SystemAttributes_BridgeSTC member with value 13, but its
            /// value here is 69. A number cast across the two enums lands on an unrelated name: 69
            /// cast to SystemAttributes_BridgeSTC gives ReservedF32_23, not this attribute.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 69,
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            Temperature_OffsetC = 70,
            /// <summary>
            /// The midscale triple at 71-73 uses the same A, B, C order as the excitation triples
            /// and carries the UInt16 tag of the rest of this tail.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            OffsetDACA_Midscale = 71,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            OffsetDACB_Midscale = 72,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            OffsetDACC_Midscale = 73,
            /// <summary>
            /// The BIAS_ADC triple at 74-76 follows the same A, B, C order.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BIAS_ADC_A = 74,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BIAS_ADC_B = 75,
            /// <summary>
            /// Highest value in this enum, so a member appended after it takes 77. C# does not
            /// reject two enum members with the same value, so reusing a number would make both
            /// names alias one value without any compile error.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BIAS_ADC_C = 76,
        }

        /// <summary>
        /// Sensor terminal boards have different attributes
        /// </summary>
        public enum SystemAttributes_BridgeSTC : UInt16 {
            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExtPowerCF_1 = 0,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExtPowerCF_2 = 1,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_ExtPowerCF_3 = 2,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExtPowerFactoryMeasure_1 = 3,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExtPowerFactoryMeasure_2 = 4,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ExtPowerFactoryMeasure_3 = 5,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_InternalTemp = 6,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            OnBoardTempCOffset = 7,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_InternalADC = 8,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            CF_vBatPower = 9,

            /// <summary>
            /// Set to 1 for bridge supported, 2 for accel supported, 3 for both supported
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            BoardAnalogType = 10,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            AnalogBandwidthHz = 11,

            /// <summary>
            /// Optional
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            HardwareRevision = 12,

            /// <summary>
            /// One of only two UInt16-tagged members of this enum, together with HardwareRevision
            /// at 12; every other member from 0 to 91 is tagged Float32. The value here is 13,
            /// against 69 for the same name in SystemAttributes_Bridge. Cast to that enum, 13 would
            /// be GainA_320.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 13,

            /// <summary>
            /// ChannelTestData1 to ChannelTestData24 occupy values 14 to 37, so each value is its
            /// suffix plus 13, for example ChannelTestData5 is 18.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData1 = 14,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData2 = 15,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData3 = 16,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData4 = 17,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData5 = 18,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData6 = 19,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData7 = 20,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData8 = 21,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData9 = 22,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData10 = 23,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData11 = 24,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData12 = 25,

            /// <summary>
            /// Check of the rule: ChannelTestData13 is 13 + 13 = 26.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData13 = 26,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData14 = 27,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData15 = 28,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData16 = 29,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData17 = 30,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData18 = 31,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData19 = 32,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData20 = 33,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData21 = 34,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData22 = 35,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData23 = 36,

            /// <summary>
            /// Last channel test slot, at 37. The filter profile block begins directly after it, at
            /// 38.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ChannelTestData24 = 37,

            /// <summary>
            /// FILTER_PROFILE_n_CF members run from n = 1 to 24 at values 38 to 61, so each value
            /// is n plus 37, for example FILTER_PROFILE_10_CF is 47. This block has the same 24
            /// entries as the ChannelTestData block, and the two blocks sit 24 apart, so
            /// ChannelTestData10 at 23 and FILTER_PROFILE_10_CF at 47 differ by 24.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_1_CF = 38,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_2_CF = 39,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_3_CF = 40,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_4_CF = 41,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_5_CF = 42,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_6_CF = 43,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_7_CF = 44,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_8_CF = 45,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_9_CF = 46,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_10_CF = 47,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_11_CF = 48,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_12_CF = 49,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_13_CF = 50,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_14_CF = 51,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_15_CF = 52,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_16_CF = 53,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_17_CF = 54,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_18_CF = 55,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_19_CF = 56,

            /// <summary>
            /// Check of the rule: FILTER_PROFILE_20_CF is 20 + 37 = 57.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_20_CF = 57,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_21_CF = 58,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_22_CF = 59,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_23_CF = 60,

            /// <summary>
            /// Last filter profile, at 61. The reserved block starts at 62.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FILTER_PROFILE_24_CF = 61,

            /// <summary>
            /// Reserved members count down while their values count up: ReservedF32_n has the value
            /// 92 minus n, so ReservedF32_30 is 62 and ReservedF32_1 is 91. All 30 reserved members
            /// are tagged Float32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_30 = 62,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_29 = 63,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_28 = 64,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_27 = 65,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_26 = 66,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_25 = 67,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_24 = 68,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_23 = 69,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_22 = 70,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_21 = 71,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_20 = 72,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_19 = 73,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_18 = 74,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_17 = 75,

            /// <summary>
            /// Check of the rule: ReservedF32_16 is 92 - 16 = 76.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_16 = 76,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_15 = 77,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_14 = 78,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_13 = 79,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_12 = 80,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_11 = 81,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_10 = 82,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_9 = 83,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_8 = 84,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_7 = 85,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_6 = 86,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_5 = 87,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_4 = 88,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_3 = 89,

            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_2 = 90,

            /// <summary>
            /// Last member and highest value, 91, for 92 members in all. Because every value is
            /// explicit, renaming a reserved slot while keeping its number leaves every other
            /// member's value unchanged.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            ReservedF32_1 = 91,
        }
    }
}
