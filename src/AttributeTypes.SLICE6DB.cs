/*
 * Defines the SLICE6DB system attribute identifiers as a 16-bit enum nested in the partial
 * AttributeTypes class. Each member's number comes from its position in the list, and each member
 * carries an AttributeDataTypesAttribute naming the AttributeDataTypes value its data is held as.
 * Only SerialNumber is given an explicit value, 0, so every later member is one more than the
 * member above it, ending at 170 for AutoArmMulticastAddr. Because the numbers are positional, the
 * order of the list is part of the mapping. The type tag, by contrast, stays with the member's
 * name wherever it sits.
 */
using System;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {

        #region Enums

        /// <summary>
        /// The ushort base type allows identifiers from 0 to 65535, so the 171 members here,
        /// numbered 0 to 170, use only a small part of that range. The enum keeps no type
        /// information in the numbers themselves. A member's data type exists only in the attribute
        /// placed on that member. Code that needs the type for an identifier therefore has to read
        /// the attribute from the enum member, and cannot work it out from the number.
        /// </summary>
        public enum SystemAttributesSLICE6DB : ushort
        {
            /// <summary>
            /// SerialNumber's explicit 0 sets the starting point for the whole enum. Changing this
            /// value would shift every later identifier by the same amount. For example, starting
            /// at 1 would make AutoArmMulticastAddr 171 instead of 170.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]   SerialNumber = 0,
            /// <summary>
            /// Type has no initializer, so it takes the previous value plus one and becomes 1.
            /// Every member below follows the same rule.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   Type,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   FlashTechnology,
            /// <summary>
            /// FlashSizeBytes is 3. It is tagged UInt64, the only 8-byte unsigned type used near
            /// the top of the list, alongside AttributeStoreBlocks further down.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]  FlashSizeBytes,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]   FlashSerialNumber,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]  MaximumSampleRate,
            /// <summary>
            /// TemperatureCalibrationScaleFactor is 6 and is the first member tagged Float32. The
            /// tag belongs to this member alone, so the neighbouring members keep their own integer
            /// tags.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)] TemperatureCalibrationScaleFactor,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  TemperatureCalibrationOffset,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  TotalEventsStored,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   USBHubSpeed,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   USBBoostUp,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   USBBoostDown1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   USBBoostDown2,
            /// <summary>
            /// BootCount is 13: fourteen members from 0, counted in order.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]  BootCount,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   StartRecordPolarity,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   TriggerPolarity,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   AutoArmed,
            /// <summary>
            /// AutoArmError is 17 and is tagged UInt16, even though its neighbour AutoArmed is
            /// tagged UInt8. Each tag is chosen for its own member, so related names do not have to
            /// share a width.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]   AutoArmError,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  AutoDiagnosticLevel,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]  AttributeStoreBlocks,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]    MaxEvent,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]    OEMAppId,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   MaxSLICEEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   SLICECountOnStack,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)] InputVoltageScaleFactor,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)] BatteryVoltageScaleFactor,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] VirtualFlashPageWordSize,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]  FPGAVersion,
            /// <summary>
            /// VoltageRequirements is 28 and is the first member tagged Float32Star. That is a
            /// separate AttributeDataTypes value from Float32, so swapping one tag for the other
            /// changes the declared type of this identifier only.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] VoltageRequirements,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  SmartChargeResistorSetting,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  Debug_BlipID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   AutoReArm,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]   BaseType,
            /// <summary>
            /// DefaultSliceModuleTypeMIF is 33 and carries UInt8Star, the first use of that tag in
            /// the list.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)] DefaultSliceModuleTypeMIF,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] StatusLineCheckDelay100MsecCount,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] RearmDelay100MsecCount,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]  SliceModuleFirmwareUpgradeMode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]  BaseFirmwareBuildID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  BaseFirmwareCRC16,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  SliceFirmwareFileID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  CurrentConfigFileID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  IdleDiagCheckInternalMS,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] ArmDiagCheckInternalMS,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  BaseHardwareRevision,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  ExternalRTC,
            /// <summary>
            /// mspRTCcounter is 45. Its lower-case spelling has no effect on numbering, because the
            /// value comes only from its position.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] mspRTCcounter,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  reSyncADC,
            /// <summary>
            /// DbgCurrentPrevArmSysAttrBlkPage is 47 and is the first member tagged UInt16Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]   DbgCurrentPrevArmSysAttrBlkPage,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  PostEventCheckAll,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]  MinimumSampleRate,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]  HalfBridgeResistance,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  BypassUSBHubTimeoutSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  USBDetectionPullDownEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]  StackBootloaderVersion,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  AutoArmRepeatEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] EngrNote,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  AutoReArmOnOverrideEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  AutoReArmOnOverrideDisable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]  SquibPowerSupplyLimits,
            /// <summary>
            /// CalibrationDaysSince1970_01_01 is 59. Its UInt16 tag limits any value stored under
            /// it to the range 0 to 65535.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  CalibrationDaysSince1970_01_01,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]  TomShutdownInputPowerThreshold,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  ArmDisableStartShortCheck,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]  ArmDisableTriggerShortCheck,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]  TomCapDischargeModeStatistic,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]  TotalEventToDate,
            /// <summary>
            /// SystemID is 65.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] SystemID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]  SystemLocation,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]  PTP_ClockType,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] PTP_DelayMechanism,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] udpAlignOnPpsEnable,
            /// <summary>
            /// PTP_FrequencyAdjustment is 70 and is the first member tagged Int32. It is one of the
            /// few signed types in the list, so negative values are valid for it where they are not
            /// for its unsigned neighbours.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)] PTP_FrequencyAdjustment,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_ClockUpdateThresholdMicroSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_SyncThresholdMircoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] LinkSpeed,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] DHCP,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] StaticIpAddress,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] StaticIpMask,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] StaticIpGateWay,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] StaticIpDNS,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] MacAddr,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] AutoDiscoveryConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] TrueCirBufferModeMaxSampleRate,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] AdcPTP1588ClkSyncEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] AdminMode,
            /// <summary>
            /// PTP_Reserved_int32_1 is 84. Members whose names include Reserved still use up a
            /// position. Deleting one would lower every identifier after it by one; for example,
            /// AutoArmMulticastAddr would become 169.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)] PTP_Reserved_int32_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)] PTP_Reserved_int32_2,
            /// <summary>
            /// LoggingLevel32BitMask is 86. Its UInt32 tag gives a 32-bit field, which matches the
            /// 32 in its name.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] LoggingLevel32BitMask,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] LoggingRingBufferSizeKB,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_PPSConfigEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] HttpEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] HttpPortNumber,
            /// <summary>
            /// LedBehaviorBitMask is 91 and is tagged UInt16.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] LedBehaviorBitMask,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] PTP_Reserved_U16_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] PTP_Reserved_U16_2,
            /// <summary>
            /// PTP_Reserved_int16_1 is 94 and is the first member tagged Int16.
            /// PTP_Reserved_int16_2 follows at 98.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)] PTP_Reserved_int16_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_Reserved_U32_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] PTP_Reserved_U16_3,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] PTP_Reserved_U16_4,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)] PTP_Reserved_int16_2,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_Reserved_U32_2,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_DisplayStats,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_DomainNumber,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_ServoAp,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_ServoAi,
            /// <summary>
            /// StartRecDelayInSecond is 104.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] StartRecDelayInSecond,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_TwoStep,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] ClockSyncProfile,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] GPSTimeLeapRemoveEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_TTL,
            /// <summary>
            /// EventInputDelayNanoSec is 109 and is tagged UInt32. Its counterpart
            /// StartInputDelayNanoSec appears later at 131 with the same tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] EventInputDelayNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_Port1Mode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_Port2Mode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] LowRatePageCompletionConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] ChargerVoltageMv,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] ChargerBatteryFullShutdownDelaySec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] BatteryChargingIntervalSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] BatteryPerPackCapacityMAh,
            /// <summary>
            /// PTP_BoundaryClockPortMode is 117. It begins a block of six port-related members,
            /// numbered 117 to 122. These carry the Star tags for UInt8, UInt16, Int16, UInt32 and
            /// Int32.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)] PTP_BoundaryClockPortMode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] PTP_PortInboundLatencyNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] PTP_PortOutboundLatencyNanoSec,
            /// <summary>
            /// PTP_PortAsymDelayNanoSec is 120 and is the only member tagged Int16Star. Its inbound
            /// and outbound neighbours at 118 and 119 are unsigned.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16Star)] PTP_PortAsymDelayNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)] PTP_PortDebugFlags,
            /// <summary>
            /// PortsLinkDelayNanoSec is 122 and is the only member tagged Int32Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32Star)] PortsLinkDelayNanoSec,
            /// <summary>
            /// S6DB_DiagnosticsCF is 123. It starts a run of Float32Star members, numbered 123 to
            /// 126.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] S6DB_DiagnosticsCF,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] S6DB_ExtSensorsCF,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] BatteryLowHighSoCThreshold,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] S6DB_External6DOFTempOffsetAndCF,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)] BatteryCellsPerPack,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6DB_OperationChargeCurrentmA,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6DB_PortsPowerOnDelayMsec,
            /// <summary>
            /// KeepAliveAndHeartBeatPeriodConfig is 130 and is tagged as a single UInt32.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] KeepAliveAndHeartBeatPeriodConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] StartInputDelayNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] SA_OperationInputPowerThreshold,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_PPSOutputPulseWidthNsec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_TriggerOutputPulseWidthNsec,
            /// <summary>
            /// S6DB_StatusLineConfiguration is 135.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] S6DB_StatusLineConfiguration,
            /// <summary>
            /// PTP_LogAnnounceInterval is 136. It and the four members after it, up to
            /// PTP_Priority2 at 140, are all tagged UInt8.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_LogAnnounceInterval,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_LogDelayReqInterval,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_LogSyncInterval,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_Priority1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] PTP_Priority2,
            /// <summary>
            /// FuelGaugeRsenseScaleFactor is 141 and is tagged Float32.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)] FuelGaugeRsenseScaleFactor,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] EthernetShutDownLowPowerThresholdVolts,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)] HalfBridgePlusG5CorrectionFactor,
            /// <summary>
            /// PTP_ADCTimeStampResyncIntervalMsec is 144.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)] PTP_ADCTimeStampResyncIntervalMsec,
            /// <summary>
            /// S6A_IrigCGDPSendIntervalMsec is 145 and is the first member with the S6A_ prefix.
            /// Prefixes do not group the numbers; values still follow list order only.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] S6A_IrigCGDPSendIntervalMsec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] S6A_DownloadStreamThrottleMsecPerMB,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] S6A_FastBootEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] S6A_DeviceStreamingOnly,
            /// <summary>
            /// S6A_IrigStreamingIpAddr is 149 and is tagged Ascii, like the StaticIp members at 75
            /// to 78.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] S6A_IrigStreamingIpAddr,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6A_IrigStreamBufferConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] S6A_IrigUdpStreamTTL,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)] SA_UdpStreamProfile,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] SA_IrigBSyncCfgSetting,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] S6A_IrigTimeDataPacketIntervalMsec,
            /// <summary>
            /// S6A_GpsCanUARTSettings is 155 and is tagged UInt32Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)] S6A_GpsCanUARTSettings,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)] S6A_IrigStreamPayLoadChecksum,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6DBbaseEnvTempLoggingConfig,
            /// <summary>
            /// PPRO_DiagnosticsCF is 158. PPRO_DiagnosticsOFFSET follows at 159 with the same
            /// Float32Star tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] PPRO_DiagnosticsCF,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] PPRO_DiagnosticsOFFSET,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6DB_TempRangeOnChargingCurrentmA,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] PPRO_Limit,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)] S6A_Irig106ConfigAssist,
            /// <summary>
            /// PPRO_Config is 163 and is tagged UInt32Star. PPRO_Sleep_Config at 164 is tagged
            /// Float32Star instead.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)] PPRO_Config,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] PPRO_Sleep_Config,
            /// <summary>
            /// TmnsPcmParameters is 165.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)] TmnsPcmParameters,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] BatteryBalanceSettings,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)] BatteryLowOutputOff,
            /// <summary>
            /// DspFilterAndStreamWhileRecordConfig is 168.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)] DspFilterAndStreamWhileRecordConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] EthRecordingAddr,
            /// <summary>
            /// AutoArmMulticastAddr is 170 and is the last member, with no trailing comma. A member
            /// added after it would need a comma here and would take 171. Appending at the end is
            /// the only way to add an identifier without renumbering any existing member.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)] AutoArmMulticastAddr
        };
    #endregion Enums

}
}
