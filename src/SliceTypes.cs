/*
 * Names SLICE module and sensor types as one enum, with implicit values numbering them in order.
 */
namespace RALMEDEX.DASLib.Command.SLICE
{
    public class SliceTypes
    {
        public SliceTypes() { }

        public enum TypeNames
        {
            BASE,
            /// <summary>
            /// BRIDGE2HIGH and EIPE2HIGH are aliases sharing values 1 and 2 with BRIDGE and IEPE,
            /// and numbering continues from each alias, so BRIDGE2LOW is 3.
            /// </summary>
            BRIDGE, BRIDGE2HIGH = BRIDGE,
            IEPE, EIPE2HIGH = IEPE,
            BRIDGE2LOW,
            IEPE2LOW,
            DIM,
            TOM,
            EMB_LIN_ACC_LO,
            EMB_LIN_ACC_HI,
            EMB_ANG_ACC,
            EMB_ANG_ARS,
            EMB_ATM,
            EMB_MAG,
            EMB_MAG_SWITCH,
            EMB_MIC,
            EMB_OPT,
            EMB_RTC_S_MARK,
            EMB_RTC_NS_PAD,

            SliceTcType_K,
            SliceTcType_C,
            SliceTcType_R,
            SliceTcType_J,
            SliceTcType_N,
            SliceTcType_G,
            SliceTcType_S,
            SliceTcType_T,
            SliceTcType_E,
        }

    }
}
