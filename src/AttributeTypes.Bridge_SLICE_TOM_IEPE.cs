/*
 * Assigns fixed numeric indices to named device attributes for two hardware variants and tags each
 * index with the data type its value is stored as. The partial class nests two enums backed by
 * UInt16. Every member carries an AttributeDataTypes attribute whose argument is Float32 or
 * UInt16. In both enums, all Float32 members have lower values than all UInt16 members. An index
 * and its type tag travel together on the same member, so a caller holding either enum value can
 * look up both.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// 
    /// These definitions describe the available attributes of the SLICE 6 device.  File naming convention is TOM_attributes.h.
    /// See assiociated document Tempest_Onboard_Memory2.docx for details
    /// 
    /// 
    /// </summary>
    public partial class  AttributeTypes
    {
        /// <summary>
        /// Holds 88 members valued 0 through 87 with no gaps. Every value is written out
        /// explicitly, so reordering or deleting lines never renumbers the other members. C#
        /// accepts a duplicate value without error, so a new member must take an unused number to
        /// avoid aliasing an existing one.
        /// </summary>
        public enum SystemAttributes_Bridge_SLICE_TOM : UInt16 
        {
            /// <summary>
            /// Voltage and current adjustments alternate per channel: channel n has voltage at
            /// 2(n−1) and current at 2(n−1)+1. For example, Ch3 gives voltage 4 and current 5, and
            /// Ch4 ends the pattern at 7.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch1_Voltage_Adj = 0,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch1_Current_Adj = 1,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch2_Voltage_Adj = 2,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch2_Current_Adj = 3,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch3_Voltage_Adj = 4,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch3_Current_Adj = 5,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch4_Voltage_Adj = 6,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch4_Current_Adj = 7,
            /// <summary>
            /// Keeps index 8 named between the last current adjustment (7) and the first fire-init
            /// adjustment (9), so the Float32 range stays contiguous.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            rsv_no_data_channel = 8,
            /// <summary>
            /// Fire-init adjustments sit at 8+n for channel n (9..12), and resistance adjustments
            /// follow at 12+n (13..16).
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch1_Fire_Init_Adj = 9,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch2_Fire_Init_Adj = 10,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch3_Fire_Init_Adj = 11,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch4_Fire_Init_Adj = 12,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch1_Resistance_Adj = 13,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch2_Resistance_Adj = 14,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch3_Resistance_Adj = 15,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Squib_Ch4_Resistance_Adj = 16,
            /// <summary>
            /// The Adj members at 17..20 and the Ch*_DAC_CountPerAmp members at 31..34 are separate
            /// indices whose names differ only by an underscore and the suffix, so pick the
            /// intended set by value.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch1_DACCountPerAmp_Adj = 17,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch2_DACCountPerAmp_Adj = 18,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch3_DACCountPerAmp_Adj = 19,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch4_DACCountPerAmp_Adj = 20,
            /// <summary>
            /// The eight supply adjustments at 21..28 repeat in the same order as the divider scale
            /// factors at 35..42. Each matching pair is 14 apart, for example V5P_Adj 23 and
            /// V5P_Divider_ScaleFactor 37.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InputPower_Adj = 21,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V17P_Adj = 22,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V5P_Adj = 23,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V3P3_Adj = 24,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V3P0_Adj = 25,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V2P5_Adj = 26,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V2N_Adj = 27,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V5N_Adj = 28,
            /// <summary>
            /// The temperature and internal ADC adjustments (29, 30) pair with
            /// Temperature_ScaleFactorCperADC and InternalADC_ScaleFactorVperADC (43, 44), keeping
            /// the same offset of 14 as the supply blocks.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Temperature_ScaleFactor_Adj = 29,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InternalADC_ScaleFactor_Adj = 30,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch1_DAC_CountPerAmp = 31,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch2_DAC_CountPerAmp = 32,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch3_DAC_CountPerAmp = 33,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            Ch4_DAC_CountPerAmp = 34,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InputPwr_Divider_ScaleFactor = 35,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V17P_Divider_ScaleFactor = 36,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V5P_Divider_ScaleFactor = 37,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V3P3_Divider_ScaleFactor = 38,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            V3P0_Divider_ScaleFactor = 39,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]            
            V2P5_Divider_ScaleFactor = 40,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            V2N_Divider_ScaleFactor = 41,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            V5N_Divider_ScaleFactor = 42,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Temperature_ScaleFactorCperADC = 43,
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            InternalADC_ScaleFactorVperADC = 44,
            /// <summary>
            /// Four blocks of four channels run from 45 to 60 in the order CD delay, CD duration,
            /// CC delay, CC duration. Channel n in a block sits at base+n−1, so
            /// Ch2_CC_Delay_usec_Adj is 53+1 = 54.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch1_CD_Delay_usec_Adj = 45,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch2_CD_Delay_usec_Adj = 46,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch3_CD_Delay_usec_Adj = 47,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch4_CD_Delay_usec_Adj = 48,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch1_CD_Duration_usec_Adj = 49,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch2_CD_Duration_usec_Adj = 50,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch3_CD_Duration_usec_Adj = 51,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch4_CD_Duration_usec_Adj = 52,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch1_CC_Delay_usec_Adj = 53,
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch2_CC_Delay_usec_Adj = 54,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch3_CC_Delay_usec_Adj = 55,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch4_CC_Delay_usec_Adj = 56,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch1_CC_Dur_usec_Adj = 57,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch2_CC_Dur_usec_Adj = 58,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch3_CC_Dur_usec_Adj = 59,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch4_CC_Dur_usec_Adj = 60,                
            /// <summary>
            /// The CC offsets take 61..64 with the same channel-n-at-base+n−1 layout, giving Ch4
            /// the value 64.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch1_CC_Offset_milliAmp = 61,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch2_CC_Offset_milliAmp = 62,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch3_CC_Offset_milliAmp = 63,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            Ch4_CC_Offset_milliAmp = 64,                
            /// <summary>
            /// The f32_rsv members fill 65..68, so 68 is the last Float32 index in this enum.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            f32_rsv5 = 65,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            f32_rsv6 = 66,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            f32_rsv7 = 67,                
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            f32_rsv8 = 68,

            /// <summary>
            /// The UInt16 range starts here at 69 and runs to 87. A member added between the two
            /// ranges would break the split between Float32 and UInt16 indices unless its tag
            /// matches its neighbours.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            TemperatureOffsetC = 69,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SliceHardwareConfiguration = 70,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SliceHardwareRevision = 71,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince_1970_01_01 = 72,
            /// <summary>
            /// The rsv_OFFSET_DAC members occupy 73..76 so the per-channel uAmp members that follow
            /// keep their values.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            rsv_OFFSET_DAC_1 = 73,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            rsv_OFFSET_DAC_2 = 74,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            rsv_OFFSET_DAC_3 = 75,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            rsv_OFFSET_DAC_4 = 76,                
            /// <summary>
            /// The per-channel uAmp adjustments sit at 76+n for channel n (77..80).
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            Squib_Ch1_Adj_uAmp = 77,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            Squib_Ch2_Adj_uAmp = 78,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            Squib_Ch3_Adj_uAmp = 79,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            Squib_Ch4_Adj_uAmp = 80,                
            /// <summary>
            /// The u16_rsv members fill 81..87, and 87 is the highest value in this enum.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv1 = 81,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]        
            u16_rsv2 = 82,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv3 = 83,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv4 = 84,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv5 = 85,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv6 = 86,                
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            u16_rsv7 = 87,
        }

        /// <summary>
        /// Unlike the enum above, this one is sparse: its 24 members leave 6..44 and 48..58
        /// unnamed. Casting an unnamed number, such as (SystemAttributes_IEPE)10, still yields a
        /// value, but Enum.IsDefined returns false and ToString gives "10".
        /// </summary>
        public enum SystemAttributes_IEPE : UInt16
        {
            /// <summary>
            /// Gains come in pairs per letter A, B, C. The index is 2×(letter position from 0) plus
            /// 0 for _1 or 1 for _10, so IA_GainB_10 is 2×1+1 = 3.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainA_1 = 0,            
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainA_10 = 1,
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainB_1 = 2, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainB_10 = 3, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainC_1 = 4, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_GainC_10 = 5, 
            /// <summary>
            /// After the gains end at 5, the numbering jumps to 45. The three Power24V members take
            /// 45..47, and IA_Power24VMon_Adjust sits apart from the other Adjust members at
            /// 64..66.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_FactoryCalibratedPower24Volts = 45, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_Power24VMon_ScaleFactorVperADC = 46, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_Power24VMon_Adjust = 47, 
            /// <summary>
            /// The five VperADC scale factors take 59..63, directly after the unnamed gap 48..58.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_CalDAC_ScaleFactorVperADC = 59, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_SupplyMon_ScaleFactorVperADC = 60, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_Plus5VA_ScaleFactorVperADC = 61, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_MicroVCC_ScaleFactorVperADC = 62, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_InternalADC_ScaleFactorVperADC = 63,
            /// <summary>
            /// The Adjust members at 64..66 are the last Float32 indices, and everything from 67
            /// upward is tagged UInt16.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_SupplyMon_Adjust = 64, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_Plus5VA_Adjust = 65, 
            [AttributeDataTypes(AttributeDataTypes.Float32)]    
            IA_InternalADC_Adjust = 66, 
            /// <summary>
            /// The UInt16 members run contiguously from 67 to 73 with no gaps.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_HardwareConfiguration = 67, 
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_BootMode = 68, 
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_CalibrationDaysSince1970_01_01 = 69,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_Temperature_OffsetC = 70, 
            /// <summary>
            /// The midscale members repeat the A, B, C letter order of the gain pairs at 71..73,
            /// and 73 is the highest value in this enum.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_OffsetDACA_Midscale = 71, 
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_OffsetDACB_Midscale = 72, 
            [AttributeDataTypes(AttributeDataTypes.UInt16)]    
            IA_OffsetDACC_Midscale = 73, 

        }

    }
}
