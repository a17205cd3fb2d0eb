/*
 * Lists numbered attributes for the SLICE2 Bridge kind as one ushort enum nested in the partial
 * AttributeTypes class, with each member tagged by an AttributeDataTypes attribute that names its
 * value type as Float32 or UInt16. No member sets an explicit value, so C# numbers them from 0 in
 * the order written, giving 161 members numbered 0 to 160. The members form blocks: numbered float
 * sets per channel A, B and C, per-channel factory excitation figures, single scale and adjust
 * factors, a block of UInt16 entries, IEPE float sets per channel, supply figures and four
 * reserved float slots. Each member's number comes only from its position and its value type only
 * from its tag, so reordering or retagging changes both for every use of the enum.
 */
using System;


namespace RALMEDEX.DASLib.Command.SLICE
{
	public partial class AttributeTypes
    {
        // These are the System attributes for use with Bridge devices
        public enum SystemAttributes_Bridge_SLICE2: ushort
        {
            /// <summary>
            /// GA_1 gets value 0 because it has no initializer. The 28 GA members run 0 to 27, with
            /// suffixes 1 through 12800 in the same order that the GB and GC blocks repeat. The
            /// same suffix in the next channel therefore sits exactly 28 higher: GA_2 is 1, GB_2 is
            /// 29 and GC_2 is 57.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_2,  // Channel A;gain; 2;
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_4,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_5,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_8,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_10,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_16,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_20,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_32,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_40,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_50,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_64,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_80,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_100,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_128,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_160,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_200,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_256,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_320,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_400,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_640,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_800,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_1280,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_1600,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_2560,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_3200,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_6400,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GA_12800,
            /// <summary>
            /// The GB block spans 28 to 55. Values are positional, so inserting or removing any GA
            /// member would change the number of every GB member and of everything below it.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_1,                // Channel B;1
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_2,                // Channel B;2
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_4,                // Channel B;4
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_5,                // Channel B;5
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_8,                // Channel B;8
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_10,               // Channel B;10
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_16,               // Channel B;16
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_20,               // Channel B;20
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_32,               // Channel B;32
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_40,               // Channel B;40
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_50,               // Channel B;50
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_64,               // Channel B;64
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_80,               // Channel B;80
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_100,              // Channel B;100
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_128,              // Channel B;128
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_160,              // Channel B;160
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_200,              // Channel B;200
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_256,              // Channel B;256
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_320,              // Channel B;320
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_400,              // Channel B;400
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_640,              // Channel B;640
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_800,              // Channel B;800
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_1280,             // Channel B;1280
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_1600,             // Channel B;1600              
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_2560,             // Channel B;2560
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_3200,             // Channel B;3200
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_6400,             // Channel B;6400
            [AttributeDataTypes(AttributeDataTypes.Float32)] GB_12800,            // Channel B;12800
            /// <summary>
            /// GC_1 is 56 and GC_12800 is 83, so the three 28-member blocks fill 0 to 83. A
            /// member's value is 28 times the channel index (A 0, B 1, C 2) plus the suffix's
            /// position in the list. For example, GC_5 is 56 + 3 = 59, because 5 is the fourth
            /// suffix after 1, 2 and 4.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_2,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_4,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_5,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_8,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_10,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_16,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_20,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_32,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_40,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_50,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_64,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_80,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_100,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_128,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_160,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_200,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_256,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_320,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_400,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_640,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_800,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_1280,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_1600,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_2560,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_3200,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_6400,
            [AttributeDataTypes(AttributeDataTypes.Float32)] GC_12800,
            /// <summary>
            /// The excitation figures come in three runs of five, one per channel, starting at 84
            /// for A, 89 for B and 94 for C. Within a run the order is 2000mV, 5000mV, 10000mV,
            /// AdjustFactor, AdjustFactor_10V. The same item in the next channel is therefore 5
            /// higher: FactoryCalibratedExcitationB_10000mV is 91 and the C one is 96.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_2000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_5000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_10000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_AdjustFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_AdjustFactor_10V,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_2000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_5000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_10000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_AdjustFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_AdjustFactor_10V,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_2000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_5000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_10000mV,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_AdjustFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_AdjustFactor_10V,
            /// <summary>
            /// Temperature_AdjustScaleFactor is 99. It and the next ten Float32 members, up to 109,
            /// are single entries that are not repeated per channel.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] Temperature_AdjustScaleFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] CoarseShuntDAC_AdjustScaleFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FineShuntDAC_AdjustScaleFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] SupplyMon_AdjustScaleFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] Plus5VA_AdjustScaleFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] InternalADC_AdjustScaleFactor,
            /// <summary>
            /// ExcitationFactor_VperADC is 105. The AdjustScaleFactor members above (99 to 104) and
            /// the per-ADC members here (106 to 109) share names for Plus5VA, Temperature,
            /// SupplyMon and InternalADC, but they sit in different order and at different
            /// distances. Each one must be picked by member, not by a fixed offset from its
            /// partner.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] ExcitationFactor_VperADC,
            [AttributeDataTypes(AttributeDataTypes.Float32)] Plus5VA_ScaleFactor_VperADC,
            [AttributeDataTypes(AttributeDataTypes.Float32)] Temperature_ScaleFactorCperADC,
            [AttributeDataTypes(AttributeDataTypes.Float32)] SupplyMon_ScaleFactorVperADC,
            [AttributeDataTypes(AttributeDataTypes.Float32)] InternalADC_ScaleFactorVperADC,

            /// <summary>
            /// The UInt16 block runs from 110 to 130. Only the AttributeDataTypes tag marks the
            /// change of value type, because the enum's own underlying type stays ushort for every
            /// member. OffsetDACA_Midscale through OffsetDACC_Midscale take 110, 111 and 112.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] OffsetDACA_Midscale ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] OffsetDACB_Midscale  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] OffsetDACC_Midscale  ,
            /// <summary>
            /// The channel entries from 113 to 127 form three runs of five, one per channel. Each
            /// run's third slot is a non-channel entry: FeatureConfig is 115, Hardware_revF_5 is
            /// 120 and Hardware_BW_Revision is 125. The same item in the next channel is again 5
            /// higher, so CHAN_A_EXCITATION_5V_DAC is 116, the B one 121 and the C one 126.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_2V_DAC  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_A_IEPE_OffsetDAC_Midscale  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] FeatureConfig  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_5V_DAC  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_10V_DAC  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_2V_DAC  ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_B_IEPE_OffsetDAC_Midscale ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] Hardware_revF_5   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_5V_DAC   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_10V_DAC   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_2V_DAC   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_C_IEPE_OffsetDAC_Midscale   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] Hardware_BW_Revision    ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_5V_DAC   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_10V_DAC   ,
            /// <summary>
            /// Temperature_OffsetC is 128, and it is tagged UInt16 rather than Float32 like the
            /// other temperature members. Any value it carries must be a whole number from 0 to
            /// 65535.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] Temperature_OffsetC  ,
            /// <summary>
            /// This member is tagged UInt16, so the count it holds must fit in 0 to 65535. Its
            /// number is 129, and HardwareConfiguration closes the UInt16 block at 130.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] CalibrationDaysSince1970_01_01   ,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] HardwareConfiguration,

            /// <summary>
            /// Each IEPE set holds seven suffixes per channel (1, 2, 5, 10, 20, 50, 100), a subset
            /// of the 28 used by the GA, GB and GC blocks. The sets run 131 to 137 for A, 138 to
            /// 144 for B and 145 to 151 for C. Their positions do not line up with the plain
            /// blocks: IEPE_GA_10 is 134, while GA_10 is 5.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_2,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_5,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_10,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_20,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_50,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GA_100,           
            /// <summary>
            /// IEPE_GB_1 is 138, seven above IEPE_GA_1. This stride of 7 between channels differs
            /// from the stride of 28 used by the plain GA, GB and GC blocks.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_2,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_5,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_10,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_20,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_50,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GB_100,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_2,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_5,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_10,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_20,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_50,
            [AttributeDataTypes(AttributeDataTypes.Float32)] IEPE_GC_100,

            /// <summary>
            /// The 24V members take 152, 153 and 154 and return to Float32 after the IEPE sets. The
            /// two RevC members below follow at 155 and 156.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] PowerSupply24V_Adjust,
            [AttributeDataTypes(AttributeDataTypes.Float32)] Power24VMon_ScaleFactorVperADC,
            [AttributeDataTypes(AttributeDataTypes.Float32)] FactoryCalibratedPower24Volts,

            [AttributeDataTypes(AttributeDataTypes.Float32)] RevC_Negative_4point5V_Power_AdjustmentFactor,
            [AttributeDataTypes(AttributeDataTypes.Float32)] RevC_Negative_4point5V_Power_ScaleFactorVperADC,

            /// <summary>
            /// The four reserved Float32 slots take 157 to 160. Because they are the last members,
            /// any entry added after them gets 161 onward without moving an existing number.
            /// Inserting an entry anywhere above would renumber every member from that point down.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_1,
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_2,
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_3,
            /// <summary>
            /// f32_reserved_4 has the largest value, 160, well below the ushort limit of 65535.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] f32_reserved_4
        }
    }
}
