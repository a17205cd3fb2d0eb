/*
 * Declares a ushort-backed enum of numbered attributes inside the partial class AttributeTypes.
 * Each member's number is its position, and each member carries an AttributeDataTypes tag of
 * either Float32 or UInt16. The numbers run from 0 to 160 with no gaps. Every member after GA_1 is
 * set to its predecessor plus one, except FactoryCalibratedExcitationA_2000mV, which is set to the
 * literal 84; that is the value right after ReservedC7 at 83. Because almost every value is
 * chained, a member's number depends on each entry above it. Anything keyed by these numbers
 * therefore relies on the existing order and count staying exactly as they are.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// Standard documented system attributes for the system_attributes.json file for Bridge in SLICE2.
        /// ALWAYS add to the end of the list - never insert or modify any existing entry.
        /// </summary>
        public enum SystemAttributes_Bridge_SLICE2_GEN3 : ushort
        {
            #region 1000-series Header
            /// <summary>
            /// Header for 1000s series attributes.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_1 = 0,

            /// <summary>
            /// GA_2 chains from GA_1, so it is 1. The number after GA_ is not the member's value:
            /// the twenty GA entries take 0 through 19 in listed order. GA_4 is 2, GA_16 is 4, and
            /// GA_64000 ends at 19.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_2 = GA_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_4 = GA_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_8 = GA_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_16 = GA_8 + 1,

            /// <summary>
            /// The suffixes here go 16, 20, 32, 40, so they are not a plain doubling series. The
            /// value still just counts up by one, giving GA_20 the value 5 and GA_40 the value 7
            /// further down.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_20 = GA_16 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_32 = GA_20 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_40 = GA_32 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_64 = GA_40 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_80 = GA_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_160 = GA_80 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_320 = GA_160 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_640 = GA_320 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_800 = GA_640 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_1600 = GA_800 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_3200 = GA_1600 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_6400 = GA_3200 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_16000 = GA_6400 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_32000 = GA_16000 + 1,

            /// <summary>
            /// GA_64000 is 19 and closes the twenty named GA entries. The reserved run that follows
            /// takes the next numbers in the chain.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GA_64000 = GA_32000 + 1,

            /// <summary>
            /// Eight reserved slots, 20 through 27, come after the GA group and still carry the
            /// Float32 tag. They push GB_1 to 28, so each lettered block spans 28 values: 20 named
            /// entries plus 8 reserved.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA0 = GA_64000 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA1 = ReservedA0 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA2 = ReservedA1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA3 = ReservedA2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA4 = ReservedA3 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA5 = ReservedA4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA6 = ReservedA5 + 1,

            /// <summary>
            /// ReservedA7 is 27. GB_1 is defined from it rather than from a fixed number, so
            /// removing or adding any entry above this point would move the whole GB block with it.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedA7 = ReservedA6 + 1,

            /// <summary>
            /// GB_1 is 28. Each GB entry equals its GA twin plus 28 because both blocks have the
            /// same layout. For example, GB_16 is GA_16's 4 plus 28, which is 32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_1 = ReservedA7 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_2 = GB_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_4 = GB_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_8 = GB_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_16 = GB_8 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_20 = GB_16 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_32 = GB_20 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_40 = GB_32 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_64 = GB_40 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_80 = GB_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_160 = GB_80 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_320 = GB_160 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_640 = GB_320 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_800 = GB_640 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_1600 = GB_800 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_3200 = GB_1600 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_6400 = GB_3200 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_16000 = GB_6400 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_32000 = GB_16000 + 1,

            /// <summary>
            /// GB_64000 is 47, the last named GB entry. Its GA twin GA_64000 is 19, and 19 plus 28
            /// is 47, matching the fixed block offset.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GB_64000 = GB_32000 + 1,

            /// <summary>
            /// ReservedB0 through ReservedB7 take 48 through 55. They keep the GC block starting on
            /// the same 28-value stride as GB.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB0 = GB_64000 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB1 = ReservedB0 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB2 = ReservedB1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB3 = ReservedB2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB4 = ReservedB3 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB5 = ReservedB4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB6 = ReservedB5 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedB7 = ReservedB6 + 1,

            /// <summary>
            /// GC_1 is 56. Any GC entry is its GA twin plus 56. Traced through the chain, GC_64 is
            /// GA_64's 8 plus 56, which is 64.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_1 = ReservedB7 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_2 = GC_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_4 = GC_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_8 = GC_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_16 = GC_8 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_20 = GC_16 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_32 = GC_20 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_40 = GC_32 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_64 = GC_40 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_80 = GC_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_160 = GC_80 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_320 = GC_160 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_640 = GC_320 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_800 = GC_640 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_1600 = GC_800 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_3200 = GC_1600 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_6400 = GC_3200 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_16000 = GC_6400 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_32000 = GC_16000 + 1,

            /// <summary>
            /// GC_64000 is 75, the last named entry of the third block. The eight reserved slots
            /// after it fill 76 through 83.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] GC_64000 = GC_32000 + 1,

            /// <summary>
            /// ReservedC0 is 76. With ReservedC7 this run closes the first region at 83, so the
            /// three blocks together cover 84 values (3 × 28).
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC0 = GC_64000 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC1 = ReservedC0 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC2 = ReservedC1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC3 = ReservedC2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC4 = ReservedC3 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC5 = ReservedC4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC6 = ReservedC5 + 1,

            /// <summary>
            /// ReservedC7 is 83, the last value chained in this region. The next member is pinned
            /// to the literal 84, which matches only because 83 plus 1 is 84. If a member were
            /// inserted anywhere above, ReservedC7 would become 84 and share that number with
            /// FactoryCalibratedExcitationA_2000mV. C# accepts duplicate enum values without any
            /// error, so the build would not flag the clash.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ReservedC7 = ReservedC6 + 1,
            #endregion
            #region 2000-series Header
            /// <summary>
            /// Header for 2000s series attributes.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_2000mV = 84,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_5000mV = FactoryCalibratedExcitationA_2000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_10000mV = FactoryCalibratedExcitationA_5000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_AdjustFactor = FactoryCalibratedExcitationA_10000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationA_AdjustFactor_10V = FactoryCalibratedExcitationA_AdjustFactor + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_2000mV = FactoryCalibratedExcitationA_AdjustFactor_10V + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_5000mV = FactoryCalibratedExcitationB_2000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_10000mV = FactoryCalibratedExcitationB_5000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_AdjustFactor = FactoryCalibratedExcitationB_10000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationB_AdjustFactor_10V = FactoryCalibratedExcitationB_AdjustFactor + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_2000mV = FactoryCalibratedExcitationB_AdjustFactor_10V + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_5000mV = FactoryCalibratedExcitationC_2000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_10000mV = FactoryCalibratedExcitationC_5000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_AdjustFactor = FactoryCalibratedExcitationC_10000mV + 1,

            /// <summary>
            /// Factory calibrated excitation correction factor - used for calculating Meas_Exc_CorrFactor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedExcitationC_AdjustFactor_10V = FactoryCalibratedExcitationC_AdjustFactor + 1,

            /// <summary>
            /// Temperature scale factor - used for calculating correction factor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] Temperature_AdjustScaleFactor = FactoryCalibratedExcitationC_AdjustFactor_10V + 1,

            /// <summary>
            /// Coarse shunt DAC scale factor - used for calculating correction factor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] CoarseShuntDAC_AdjustScaleFactor = Temperature_AdjustScaleFactor + 1,

            /// <summary>
            /// Fine shunt DAC scale factor - used for calculating correction factor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FineShuntDAC_AdjustScaleFactor = CoarseShuntDAC_AdjustScaleFactor + 1,


            /// <summary>
            /// Power supply voltage monitor scale factor - used for calculating correction factor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] SupplyMon_AdjustScaleFactor = FineShuntDAC_AdjustScaleFactor + 1,

            /// <summary>
            /// +5V power supply monitor scale factor - used for calculating correction factor.
            /// </summary> 
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] Plus5VA_AdjustScaleFactor = SupplyMon_AdjustScaleFactor + 1,

            /// <summary>
            /// Internal ADC scale factor - used for calculating correction factor.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] InternalADC_AdjustScaleFactor = Plus5VA_AdjustScaleFactor + 1,

            /// <summary>
            /// Excitation reading scale factor to volts.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] ExcitationFactor_VperADC = InternalADC_AdjustScaleFactor + 1,

            /// <summary>
            /// +5V power supply monitor scale factor to volts.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] Plus5VA_ScaleFactor_VperADC = ExcitationFactor_VperADC + 1,

            /// <summary>
            /// Module temperature scale factor to deg Celsius.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] Temperature_ScaleFactorCperADC = Plus5VA_ScaleFactor_VperADC + 1,

            /// <summary>
            /// Installation-time-adjusted conversion of supply monitor ADC value to volts.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] SupplyMon_ScaleFactorVperADC = Temperature_ScaleFactorCperADC + 1,

            /// <summary>
            /// Installation-time-adjusted conversion of internal supply monitor ADC value to volts.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] InternalADC_ScaleFactorVperADC = SupplyMon_ScaleFactorVperADC + 1,

            /// <summary>
            /// OffsetDACA_Midscale chains from InternalADC_ScaleFactorVperADC at 109, so it is 110.
            /// It is the first member tagged UInt16 rather than Float32. The UInt16 tag covers 110
            /// through 130, and every other member in the enum carries Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] OffsetDACA_Midscale = InternalADC_ScaleFactorVperADC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] OffsetDACB_Midscale = OffsetDACA_Midscale + 1,

            /// <summary>
            /// The three OffsetDAC midscale entries take 110, 111 and 112 in A, B, C order. The
            /// per-channel groups below also use that A, B, C order.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] OffsetDACC_Midscale = OffsetDACB_Midscale + 1,

            /// <summary>
            /// This starts three five-slot channel groups: 113 to 117 for A, 118 to 122 for B, and
            /// 123 to 127 for C. Each group runs 2V, IEPE offset midscale, one non-channel entry,
            /// 5V, 10V. Because of that middle entry, a channel's 5V value is its 2V value plus 3,
            /// not plus 1. For example, CHAN_A_EXCITATION_5V_DAC is 113 plus 3, which is 116.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_2V_DAC = OffsetDACC_Midscale + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_A_IEPE_OffsetDAC_Midscale = CHAN_A_EXCITATION_2V_DAC + 1,

            /// <summary>
            /// FeatureConfig takes 115, the middle slot of channel A's group. Its number comes only
            /// from the chain through the two channel A entries above it.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] FeatureConfig = CHAN_A_IEPE_OffsetDAC_Midscale + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_5V_DAC = FeatureConfig + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_A_EXCITATION_10V_DAC = CHAN_A_EXCITATION_5V_DAC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_2V_DAC = CHAN_A_EXCITATION_10V_DAC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_B_IEPE_OffsetDAC_Midscale = CHAN_B_EXCITATION_2V_DAC + 1,

            /// <summary>
            /// Hardware_revF_5 sits in the same middle slot of channel B's group, at 120. That
            /// keeps the B group the same shape as A, so B entries are their A counterparts plus 5.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] Hardware_revF_5 = CHAN_B_IEPE_OffsetDAC_Midscale + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_5V_DAC = Hardware_revF_5 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_B_EXCITATION_10V_DAC = CHAN_B_EXCITATION_5V_DAC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_2V_DAC = CHAN_B_EXCITATION_10V_DAC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_C_IEPE_OffsetDAC_Midscale = CHAN_C_EXCITATION_2V_DAC + 1,

            /// <summary>
            /// Hardware_BW_Revision takes 125, the middle slot of channel C's group. With it, C
            /// entries are their A counterparts plus 10; for example, CHAN_C_EXCITATION_10V_DAC is
            /// 117 plus 10, which is 127.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] Hardware_BW_Revision = CHAN_C_IEPE_OffsetDAC_Midscale + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_5V_DAC = Hardware_BW_Revision + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CHAN_C_EXCITATION_10V_DAC = CHAN_C_EXCITATION_5V_DAC + 1,

            /// <summary>
            /// Temperature_OffsetC is 128. Its UInt16 tag describes an unsigned 16-bit value, which
            /// spans 0 to 65535.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] Temperature_OffsetC = CHAN_C_EXCITATION_10V_DAC + 1,

            /// <summary>
            /// CalibrationDaysSince1970_01_01 is 129. Under the UInt16 tag, the count it holds
            /// spans 0 to 65535.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] CalibrationDaysSince1970_01_01 = Temperature_OffsetC + 1,

            /// <summary>
            /// HardwareConfiguration is 130, the last UInt16-tagged member. Everything after it
            /// returns to Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.UInt16)] HardwareConfiguration = CalibrationDaysSince1970_01_01 + 1,

            /// <summary>
            /// IEPE_GA_1 is 131, and the tag switches back to Float32 here. The IEPE groups have
            /// seven entries each, with suffixes doubling from 1 to 64. Unlike the GA/GB/GC blocks,
            /// there are no reserved slots between them.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_1 = HardwareConfiguration + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_2 = IEPE_GA_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_4 = IEPE_GA_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_8 = IEPE_GA_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_16 = IEPE_GA_8 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_32 = IEPE_GA_16 + 1,

            /// <summary>
            /// IEPE_GA_64 is 137, closing the seven IEPE_GA entries that run from 131. The next
            /// group therefore starts right at 138.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GA_64 = IEPE_GA_32 + 1,

            /// <summary>
            /// IEPE_GB_1 is 138. Since the groups are packed with no spare slots, any IEPE_GB entry
            /// is its IEPE_GA twin plus 7. For example, IEPE_GB_8 is 134 plus 7, which is 141.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_1 = IEPE_GA_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_2 = IEPE_GB_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_4 = IEPE_GB_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_8 = IEPE_GB_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_16 = IEPE_GB_8 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_32 = IEPE_GB_16 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GB_64 = IEPE_GB_32 + 1,

            /// <summary>
            /// IEPE_GC_1 is 145. Each IEPE_GC entry is its IEPE_GA twin plus 14, so IEPE_GC_64 is
            /// 137 plus 14, which is 151.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_1 = IEPE_GB_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_2 = IEPE_GC_1 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_4 = IEPE_GC_2 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_8 = IEPE_GC_4 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_16 = IEPE_GC_8 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_32 = IEPE_GC_16 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_GC_64 = IEPE_GC_32 + 1,

            /// <summary>
            /// PowerSupply24V_Adjust is 152, the first entry after the IEPE groups. It is followed
            /// by two more 24V entries at 153 and 154.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] PowerSupply24V_Adjust = IEPE_GC_64 + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] Power24VMon_ScaleFactorVperADC = PowerSupply24V_Adjust + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] FactoryCalibratedPower24Volts = Power24VMon_ScaleFactorVperADC + 1,

            /// <summary>
            /// The two RevC negative 4point5V entries are adjacent, at 155 for the adjustment
            /// factor and 156 for the volts-per-ADC scale factor. Both are Float32, like the 24V
            /// trio above them.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] RevC_Negative_4point5V_Power_AdjustmentFactor = FactoryCalibratedPower24Volts + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] RevC_Negative_4point5V_Power_ScaleFactorVperADC = RevC_Negative_4point5V_Power_AdjustmentFactor + 1,

            /// <summary>
            /// QuarterBridgeResistance is 157. IEPE_ExcitationCurrentMilliAmp follows at 158, and
            /// both are tagged Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] QuarterBridgeResistance = RevC_Negative_4point5V_Power_ScaleFactorVperADC + 1,

            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] IEPE_ExcitationCurrentMilliAmp = QuarterBridgeResistance + 1,

            /// <summary>
            /// f32_reserved_3 is 159. It is Float32 like its name's prefix suggests and holds a
            /// slot in the chain, so the member after it stays at 160.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] f32_reserved_3 = IEPE_ExcitationCurrentMilliAmp + 1,

            /// <summary>
            /// f32_reserved_4 is 160, the highest value in the enum. A member appended after it
            /// would chain to 161. Because the backing type is ushort, the chain can reach 65535; a
            /// value past that would fail to compile.
            /// </summary>
            [AttributeTypes.AttributeDataTypes(AttributeTypes.AttributeDataTypes.Float32)] f32_reserved_4 = f32_reserved_3 + 1,
            #endregion
        };
    }
}
