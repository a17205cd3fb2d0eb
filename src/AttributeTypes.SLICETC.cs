/*
 * Maps each SLICE TC system attribute to a UInt16 identifier and, through the
 * AttributeDataTypesAttribute on each member, to the data type of that attribute's value. The enum
 * sits inside the partial class AttributeTypes and has no methods. Only SerialNumber has an
 * explicit value, 0. Every later member is one more than the member before it, so a member's
 * position in the list is its numeric identifier, ending at 171 for EthRecordingMcAddrList. The
 * data type is stored only as metadata on each member, so it has to be read from that member's
 * attribute rather than worked out from the enum value.
 */
using System;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
	public partial class AttributeTypes
	{
		/// <summary>
		/// this enum defines all available system attributes for SLICE TC unit.
		/// The AttributeDataTypes custom attribute on each item defines the
		/// actual C datatype of the attribute.
		/// </summary>
		public enum SystemAttributesSLICETC : UInt16
		{
			/// <summary>
			/// SerialNumber is the only member with an explicit value. It fixes the count at 0, so
			/// Type becomes 1, FlashTechnology 2 and FlashSizeBytes 3. Inserting a member anywhere
			/// above the end moves every later identifier up by one. Removing one moves them down.
			/// Any value stored or compared as a number would then name a different attribute.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			SerialNumber = 0,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			Type,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			FlashTechnology,
			/// <summary>
			/// FlashSizeBytes (3) and AttributeStoreBlocks (19) are the only members tagged UInt64.
			/// These are the widest fixed-size tags in the enum.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]
			FlashSizeBytes,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			FlashSerialNumber,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			MaximumSampleRate,
			/// <summary>
			/// TemperatureCalibrationScaleFactor (6) is tagged Float32, but
			/// TemperatureCalibrationOffset (7), right after it, is UInt16. Neighbouring members
			/// can differ in type, so each member's tag has to be read on its own.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			TemperatureCalibrationScaleFactor,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			TemperatureCalibrationOffset,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			TotalEventsStored,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			USBHubSpeed,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			USBBoostUp,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			USBBoostDown1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			USBBoostDown2,
			/// <summary>
			/// BootCount is 13, a UInt32. The count runs unbroken from USBHubSpeed at 9 through
			/// USBBoostDown2 at 12 to this member.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			BootCount,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			StartRecordPolarity,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			TriggerPolarity,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AutoArmed,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			AutoArmError,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			AutoDiagnosticLevel,
			/// <summary>
			/// AttributeStoreBlocks is 19 and MaxEvent is 20. Casting a member to UInt16 gives this
			/// position-based number, for example (UInt16)AttributeStoreBlocks is 19.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]
			AttributeStoreBlocks,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			MaxEvent,
			/// <summary>
			/// OEMAppId (21) carries the Ascii tag, like SerialNumber and FlashSerialNumber. So
			/// text values and numeric values share one identifier sequence.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			OEMAppId,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			MaxSLICEEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			SLICECountOnStack,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			InputVoltageScaleFactor,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			BatteryVoltageScaleFactor,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			VirtualFlashPageWordSize,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			FPGAVersion,
			/// <summary>
			/// VoltageRequirements (28) is the first member tagged Float32Star rather than Float32.
			/// The Star entries are separate values of AttributeDataTypes, so code that switches on
			/// the tag must handle them apart from the plain types.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			VoltageRequirements,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			SmartChargeResistorSetting,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			Debug_BlipID,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AutoReArm,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			BaseType,
			/// <summary>
			/// DefaultSliceModuleTypeMIF (33) is the first member tagged UInt8Star.
			/// SliceModuleFirmwareUpgradeMode (36) and BaseFirmwareBuildID (37) use the same tag.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			DefaultSliceModuleTypeMIF,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			StatusLineCheckDelay100MsecCount,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			RearmDelay100MsecCount,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			SliceModuleFirmwareUpgradeMode,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			BaseFirmwareBuildID,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			BaseFirmwareCRC16,
			/// <summary>
			/// SliceFirmwareFileID is 39 and CurrentConfigFileID is 40, both UInt16. They follow
			/// BaseFirmwareCRC16 at 38.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			SliceFirmwareFileID,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			CurrentConfigFileID,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			IdleDiagCheckInternalMS,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			ArmDiagCheckInternalMS,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			BaseHardwareRevision,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			ExternalRTC,
			/// <summary>
			/// mspRTCcounter (45) and reSyncADC (46) keep their lower-case names as written. Their
			/// identifiers come from position alone, like every member after SerialNumber.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			mspRTCcounter,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			reSyncADC,
			/// <summary>
			/// DbgCurrentPrevArmSysAttrBlkPage (47) is the first member tagged UInt16Star.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			DbgCurrentPrevArmSysAttrBlkPage,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PostEventCheckAll,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			MinimumSampleRate,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			HalfBridgeResistance,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			BypassUSBHubTimeoutSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			USBDetectionPullDownEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			StackBootloaderVersion,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AutoArmRepeatEnable,
			/// <summary>
			/// EngrNote (55) is tagged Ascii. It is followed by the UInt8 pair
			/// AutoReArmOnOverrideEnable (56) and AutoReArmOnOverrideDisable (57).
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			EngrNote,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AutoReArmOnOverrideEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AutoReArmOnOverrideDisable,
			/// <summary>
			/// SquibPowerSupplyLimits is 58, tagged Float32Star. The blank line after it has no
			/// effect on numbering, so the next member continues at 59.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			SquibPowerSupplyLimits,

			/// <summary>
			/// CalibrationDaysSince1970_01_01 is 59 and tagged UInt16. A value of this tag cannot
			/// exceed 65535.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			CalibrationDaysSince1970_01_01,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			TomShutdownInputPowerThreshold,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			ArmDisableStartShortCheck,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			ArmDisableTriggerShortCheck,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			TomCapDischargeModeStatistic,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			TotalEventToDate,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			SystemID,
			/// <summary>
			/// SystemLocation (66) is Ascii. The PTP_ClockType and PTP_DelayMechanism members that
			/// follow are 67 and 68.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			SystemLocation,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_ClockType,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_DelayMechanism,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			udpAlignOnPpsEnable,
			/// <summary>
			/// PTP_FrequencyAdjustment (70) is the first member with a signed tag, Int32. Every
			/// earlier member is unsigned, Float32, Ascii or a Star variant.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
			PTP_FrequencyAdjustment,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_ClockUpdateThresholdMicroSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_SyncThresholdMircoSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			LinkSpeed,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			DHCP,
			/// <summary>
			/// StaticIpAddress, StaticIpMask, StaticIpGateWay, StaticIpDNS and MacAddr take 75
			/// through 79. All five are tagged Ascii, so these addresses are kept as text rather
			/// than as packed integers.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			StaticIpAddress,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			StaticIpMask,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			StaticIpGateWay,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			StaticIpDNS,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			MacAddr,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			AutoDiscoveryConfig,
			/// <summary>
			/// TrueCirBufferModeMaxSampleRate is 81 and AdcPTP1588ClkSyncEnable is 82. They follow
			/// AutoDiscoveryConfig at 80.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			TrueCirBufferModeMaxSampleRate,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			AdcPTP1588ClkSyncEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			AdminMode,
			/// <summary>
			/// PTP_Reserved_int32_1 and PTP_Reserved_int32_2 hold 84 and 85. Removing either would
			/// renumber LoggingLevel32BitMask (86) and everything after it.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
			PTP_Reserved_int32_1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
			PTP_Reserved_int32_2,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			LoggingLevel32BitMask,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			LoggingRingBufferSizeKB,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_PPSConfigEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			HttpEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			HttpPortNumber,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			LedBehaviorBitMask,
			/// <summary>
			/// The second group of reserved members takes 92 through 99. It mixes UInt16, Int16 and
			/// UInt32 tags. PTP_Reserved_int16_1 (94) is the first member tagged Int16.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_Reserved_U16_1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_Reserved_U16_2,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)]
			PTP_Reserved_int16_1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_Reserved_U32_1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_Reserved_U16_3,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			PTP_Reserved_U16_4,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)]
			PTP_Reserved_int16_2,
			/// <summary>
			/// PTP_Reserved_U32_2 is 99, the last reserved placeholder. The member after the
			/// closing remark, PTP_DisplayStats, is therefore 100.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_Reserved_U32_2,
			//end of PTP reserved
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_DisplayStats,
			/// <summary>
			/// PTP_DomainNumber is 101, one past PTP_DisplayStats. PTP_ServoAp and PTP_ServoAi
			/// follow at 102 and 103.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_DomainNumber,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_ServoAp,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_ServoAi,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			StartRecDelayInSecond,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_TwoStep,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			ClockSyncProfile,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			GPSTimeLeapRemoveEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_TTL,
			/// <summary>
			/// EventInputDelayNanoSec (109) is tagged UInt32. Its counterpart
			/// StartInputDelayNanoSec comes much later, at 131.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			EventInputDelayNanoSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_Port1Mode,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_Port2Mode,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			LowRatePageCompletionConfig,
			/// <summary>
			/// The S6DB charger and battery members take 113 through 116, all tagged UInt16.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6DB_ChargerVoltageMv,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6DB_ChargerBatteryFullShutdownDelaySec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6DB_BatteryChargingIntervalSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6DB_BatteryPerPackCapacityMAh,
			/// <summary>
			/// PTP_BoundaryClockPortMode (117) starts a run of per-port Star members.
			/// PTP_PortAsymDelayNanoSec (120) is the only Int16Star member, and
			/// PortsLinkDelayNanoSec (122) is the only Int32Star member.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			PTP_BoundaryClockPortMode,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			PTP_PortInboundLatencyNanoSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			PTP_PortOutboundLatencyNanoSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16Star)]
			PTP_PortAsymDelayNanoSec,
			/// <summary>
			/// PTP_PortDebugFlags (121) is the first member tagged UInt32Star.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
			PTP_PortDebugFlags,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32Star)]
			PortsLinkDelayNanoSec,
			/// <summary>
			/// S6DB_DiagnosticsCF (123) through S6DB_External6DOFTempOffsetAndCF (126) are all
			/// tagged Float32Star.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			S6DB_DiagnosticsCF,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			S6DB_ExtSensorsCF,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			BatteryLowHighSoCThreshold,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			S6DB_External6DOFTempOffsetAndCF,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
			S6DB_BatteryCellsPerPack,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			S6DB_OperationChargeCurrentmA,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			S6DB_PortsPowerOnDelayMsec,
			/// <summary>
			/// KeepAliveAndHeartBeatPeriodConfig is 130 and StartInputDelayNanoSec is 131, both
			/// UInt32.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			KeepAliveAndHeartBeatPeriodConfig,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			StartInputDelayNanoSec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			SA_OperationInputPowerThreshold,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_PPSOutputPulseWidthNsec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_TriggerOutputPulseWidthNsec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6DB_StatusLineConfiguration,
			/// <summary>
			/// PTP_LogAnnounceInterval through PTP_Priority2 take 136 through 140, each tagged
			/// UInt8.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_LogAnnounceInterval,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_LogDelayReqInterval,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_LogSyncInterval,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_Priority1,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			PTP_Priority2,
			/// <summary>
			/// S6DB_FuelGaugeRsenseScaleFactor (141) and HalfBridgePlusG5CorrectionFactor (143) are
			/// plain Float32. EthernetShutDownLowPowerThresholdVolts (142) sits between them and is
			/// tagged UInt32, not Float32.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			S6DB_FuelGaugeRsenseScaleFactor,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			EthernetShutDownLowPowerThresholdVolts,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
			HalfBridgePlusG5CorrectionFactor,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
			PTP_ADCTimeStampResyncIntervalMsec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6A_IrigCGDPSendIntervalMsec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6A_DownloadStreamThrottleMsecPerMB,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			S6A_FastBootEnable,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			S6A_DeviceStreamingOnly,
			/// <summary>
			/// S6A_IrigStreamingIpAddr is 149, tagged Ascii like the static address members.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			S6A_IrigStreamingIpAddr,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			S6A_IrigStreamBufferConfig,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			S6A_IrigUdpStreamTTL,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
			SA_UdpStreamProfile,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			SA_IrigBSyncCfgSetting,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6A_IrigTimeDataPacketIntervalMsec,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
			S6A_GpsCanUARTSettings,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
			S6A_IrigStreamPayLoadChecksum,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			S6DBbaseEnvTempLoggingConfig,
			/// <summary>
			/// PPRO_DiagnosticsCF through PPRO_Limit take 158 through 161. S6A_Irig106ConfigAssist
			/// (162) interrupts the PPRO run before PPRO_Config (163) and PPRO_Sleep_Config (164).
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			PPRO_DiagnosticsCF,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			PPRO_DiagnosticsOFFSET,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			PPRO_TempRangeOnChargingCurrentmA,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			PPRO_Limit,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
			S6A_Irig106ConfigAssist,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
			PPRO_Config,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			PPRO_Sleep_Config,
			/// <summary>
			/// TmnsPcmParameters is 165 and tagged UInt32Star. The battery Float32Star pair after
			/// it is 166 and 167.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
			TmnsPcmParameters,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			BatteryBalanceSettings,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
			BatteryLowOutputOff,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
			DspFilterAndStreamWhileRecordConfig,
			/// <summary>
			/// EthRecordingAddr (169), AutoArmMulticastAddr (170) and EthRecordingMcAddrList (171)
			/// close the enum, all tagged Ascii. A new member added after EthRecordingMcAddrList
			/// gets 172 and leaves every existing identifier unchanged.
			/// </summary>
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			EthRecordingAddr,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			AutoArmMulticastAddr,
			[AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
			EthRecordingMcAddrList
		}
	}
}
