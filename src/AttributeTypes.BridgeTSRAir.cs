namespace RALMEDEX.DASLib.Command.SLICE
{
	public partial class AttributeTypes
	{
		/// <summary>
		/// These are the attribute ids of the data you are requesting.
		/// </summary>
		/// <remarks>
		/// Note that all byte attributes are stored as U16 and v/v.
		/// Note that all float attributes are stored as F32.
		/// </remarks>
		public enum SystemAttributes_BridgeTSRAir : ushort
		{
			/// <summary>
			/// The KI134 64 g X raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_64_X_ID,
			/// <summary>
			/// The KI134 64 g Y raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_64_Y_ID,
			/// <summary>
			/// The KI134 64 g Z raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_64_Z_ID,
			/// <summary>
			/// The KI134 32 g X raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_32_X_ID,
			/// <summary>
			/// The KI134 32 g Y raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_32_Y_ID,
			/// <summary>
			/// The KI134 32 g Z raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_32_Z_ID,
			/// <summary>
			/// The KI134 16 g X raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_16_X_ID,
			/// <summary>
			/// The KI134 16 g Y raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_16_Y_ID,
			/// <summary>
			/// The KI134 16 g Z raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_16_Z_ID,
			/// <summary>
			/// The KI134 8 g X raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_08_X_ID,
			/// <summary>
			/// The KI134 8 g Y raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_08_Y_ID,
			/// <summary>
			/// The KI134 8 g Z raw value
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			KI134_08_Z_ID,
			/// <summary>
			/// The ADXL400 X raw value in g
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			ADXL400_X_ID,
			/// <summary>
			/// The ADXL400 Y raw value in g
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			ADXL400_Y_ID,
			/// <summary>
			/// The ADXL400 Z raw value in g
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			ADXL400_Z_ID,
			/// <summary>
			/// The BMI270 2KDPS X raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_2KDPS_X_ID,
			/// <summary>
			/// The BMI270 2KDPS Y raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_2KDPS_Y_ID,
			/// <summary>
			/// The BMI270 2KDPS Z raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_2KDPS_Z_ID,
			/// <summary>
			/// The BMI270 250DPS X raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_250DPS_X_ID,
			/// <summary>
			/// The BMI270 250DPS Y raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_250DPS_Y_ID,
			/// <summary>
			/// The BMI270 250DPS Z raw value in 16K dps
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI270_250DPS_Z_ID,
			/// <summary>
			/// The environment temperature raw value in C
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI280_EN_TEMP_ID,
			/// <summary>
			/// The environment humidity raw value in %
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI280_EN_HUM_ID,
			/// <summary>
			/// The environment pressure raw value in Pa
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BMI280_EN_PRESS_ID,
			/// <summary>
			/// The hardware codes of the bridge and base.
			/// </summary>
			/// <value>The two hex digit hardware version of the bridge and base.</value>
			/// <remarks>Bridge is represented in 8 bits and is the top byte.</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			HARDWARE_CONFIG_ID,
			/// <summary>
			/// Calibration date as a whole-day count, stored as UInt16 like the hardware codes
			/// above it. No member in this enum sets an explicit number, so each id is its
			/// position: this one is 25, after the 24 sensor readings (0 to 23) and
			/// HARDWARE_CONFIG_ID at 24. Inserting, removing or reordering any member above shifts
			/// every id below it. A UInt16 day count ranges from 0 to 65535.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			CAL_DAY_SINCE_1970_ID,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_0,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_1,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_2,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_3,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_4,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_5,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_6,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_7,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_8,
			/// <summary>
			/// Delay parameter for test after trigger.
			/// </summary>
			/// <remarks>Samples delayed.  Divide by sample rate to get time</remarks>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DELAY_PARAM_ID_9,
			/// <summary>
			/// Disable Streaming - mobile app only.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			DISABLE_STREAMING_FEATURE,
			/// <summary>
			/// Start of the reserved Float32 block. The suffixes count down while the implicit ids
			/// count up, so F32_RESERVED_38 has id 37 and F32_RESERVED_00 has id 75. The suffix is
			/// never the id. To see which id a reserved slot holds, count positions rather than
			/// reading the name.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_38,
			/// <summary>
			/// Reserved slots stay in the enum so the ids of every member before and after them
			/// keep their positions. To bring a slot into use, rename it in place and keep its
			/// Float32 marking, or change the marking deliberately. Do not add a new member, which
			/// would renumber everything after it.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_37,
			/// <summary>
			/// Reserved; id 39, as the ids keep rising by one down the list.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_36,
			/// <summary>
			/// Reserved; id 40.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_35,
			/// <summary>
			/// Reserved; id 41.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_34,
			/// <summary>
			/// Reserved; id 42.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_33,
			/// <summary>
			/// Reserved; id 43.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_32,
			/// <summary>
			/// Reserved; id 44.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_31,
			/// <summary>
			/// Reserved; id 45.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_30,
			/// <summary>
			/// Reserved; id 46.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_29,
			/// <summary>
			/// Reserved; id 47.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_28,
			/// <summary>
			/// Reserved; id 48.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_27,
			/// <summary>
			/// Reserved; id 49.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_26,
			/// <summary>
			/// Reserved; id 50.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_25,
			/// <summary>
			/// Reserved; id 51.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_24,
			/// <summary>
			/// Reserved; id 52.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_23,
			/// <summary>
			/// Reserved; id 53.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_22,
			/// <summary>
			/// Reserved; id 54.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_21,
			/// <summary>
			/// Reserved; id 55.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_20,
			/// <summary>
			/// Reserved; id 56.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_19,
			/// <summary>
			/// Reserved; id 57.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_18,
			/// <summary>
			/// Reserved; id 58.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_17,
			/// <summary>
			/// Reserved; id 59.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_16,
			/// <summary>
			/// Reserved; id 60.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_15,
			/// <summary>
			/// Reserved; id 61.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_14,
			/// <summary>
			/// Reserved; id 62.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_13,
			/// <summary>
			/// Reserved; id 63.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_12,
			/// <summary>
			/// Reserved; id 64.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_11,
			/// <summary>
			/// Reserved; id 65.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_10,
			/// <summary>
			/// Reserved; id 66.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_09,
			/// <summary>
			/// Reserved; id 67.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_08,
			/// <summary>
			/// Reserved; id 68.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_07,
			/// <summary>
			/// Reserved; id 69.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_06,
			/// <summary>
			/// Reserved; id 70.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_05,
			/// <summary>
			/// Reserved; id 71.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_04,
			/// <summary>
			/// Reserved; id 72.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_03,
			/// <summary>
			/// Reserved; id 73.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_02,
			/// <summary>
			/// Reserved; id 74.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_01,
			/// <summary>
			/// Last member, id 75. The enum therefore spans ids 0 to 75, which is 76 attributes.
			/// Anything appended after this line gets id 76 and upward without shifting the
			/// existing ids.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			F32_RESERVED_00,
		}
	}
}
