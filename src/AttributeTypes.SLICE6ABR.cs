/*
 * Defines a numbered list of system attributes, and tags each one with the data type its value
 * uses. The enum is nested in the partial class AttributeTypes, so code reaches it as
 * AttributeTypes.SystemAttributesSLICE6ABR. That class also provides the
 * AttributeDataTypesAttribute and AttributeDataTypes used on every member. No member sets an
 * explicit value, so each member's number is its position in the list counting from zero, and
 * declaration order is the numbering itself. Each tag line sits directly above the member it
 * describes.
 */
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes    
    {
        /// <summary>
        /// The backing type is UInt16, and the 171 members take the values 0 through 170, well
        /// inside 0 to 65535. Because the numbers are implicit, inserting, deleting or swapping a
        /// member renumbers every member below it. Appending after AutoArmMulticastAddr leaves all
        /// existing numbers as they are. Casting a UInt16 above 170 to this type does not throw in
        /// C#; it gives a value with no name, for which Enum.IsDefined returns false and ToString
        /// returns the bare number.
        /// </summary>
        public enum SystemAttributesSLICE6ABR : UInt16
        {
            /// <summary>
            /// SerialNumber is declared first, so its value is 0, and it carries the Ascii tag.
            /// Type follows with 1, FlashTechnology with 2 and FlashSizeBytes with 3: each value
            /// equals the count of members declared above it. Each of the 171 members has exactly
            /// one AttributeDataTypesAttribute, placed on the line before it.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            SerialNumber,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            Type,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            FlashTechnology,
            /// <summary>
            /// FlashSizeBytes (3) is the first member tagged UInt64. Tags change freely from one
            /// member to the next, so the type of one member says nothing about its neighbours.
            /// Each member has to be read from its own tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]
            FlashSizeBytes,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            FlashSerialNumber,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            MaximumSampleRate,
            /// <summary>
            /// TemperatureCalibrationScaleFactor gets 6 and is the first Float32 tag.
            /// TemperatureCalibrationOffset follows at 7 with a UInt16 tag, so the two members
            /// declared together still carry different tags.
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
            /// BootCount gets 13, counting the thirteen members above it: SerialNumber through
            /// USBBoostDown2.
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
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt64)]
            AttributeStoreBlocks,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            MaxEvent,
            /// <summary>
            /// OEMAppId gets 21 and carries the Ascii tag. SerialNumber and FlashSerialNumber are
            /// the only members above it with the same tag.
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
            /// VoltageRequirements (28) is the first member with a Star tag, Float32Star. That is a
            /// separate AttributeDataTypes value from Float32, so a comparison or switch case on
            /// Float32 does not match this member.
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
            /// DefaultSliceModuleTypeMIF gets 33 and is tagged UInt8Star. Its neighbours BaseType
            /// (32) and StatusLineCheckDelay100MsecCount (34) carry plain UInt8 and UInt16 tags.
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
            /// mspRTCcounter gets 45, and reSyncADC gets 46. Both names start in lower case. Enum
            /// member names are case-sensitive, so Enum.Parse or Enum.TryParse without ignoreCase
            /// must use this exact spelling to find them.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            mspRTCcounter,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            reSyncADC,
            /// <summary>
            /// DbgCurrentPrevArmSysAttrBlkPage gets 47 and is the first member tagged UInt16Star.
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
            /// EngrNote gets 55 and is tagged Ascii.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            EngrNote,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits,
            /// <summary>
            /// CalibrationDaysSince1970_01_01 gets 59 and is tagged UInt16. The underscores and
            /// digits are part of the identifier, so name lookups must reproduce them exactly.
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
            /// <summary>
            /// SystemID gets 65, and SystemLocation gets 66 with an Ascii tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            SystemID,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            SystemLocation,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_ClockType,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_DelayMechanism,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable,
            /// <summary>
            /// PTP_FrequencyAdjustment gets 70 and carries a signed Int32 tag. Its neighbours
            /// PTP_DelayMechanism (68) and udpAlignOnPpsEnable (69) are tagged UInt16, and
            /// PTP_ClockUpdateThresholdMicroSec (71) is tagged UInt32.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec,
            /// <summary>
            /// The trailing 72 equals the value of PTP_SyncThresholdMircoSec: 72 members precede
            /// it. Every trailing number of this kind further down was checked here against its
            /// member's position, and each one matches. If a member is inserted above one of these
            /// marks, the mark no longer equals the real value.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]//72
            PTP_SyncThresholdMircoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            LinkSpeed,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            DHCP,
            /// <summary>
            /// StaticIpAddress gets 75, followed by StaticIpMask (76), StaticIpGateWay (77) and
            /// StaticIpDNS (78). All four are tagged Ascii, so their values are typed as text
            /// rather than as numbers.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpAddress,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpMask,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpGateWay,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpDNS,
            /// <summary>
            /// MacAddr gets 79 and AutoDiscoveryConfig gets 80, both tagged Ascii.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            MacAddr,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            AdminMode,
            /// <summary>
            /// PTP_Reserved_int32_1 gets 84 and PTP_Reserved_int32_2 gets 85. Reserved members hold
            /// numbers like any other member. Removing one would move every later member down by
            /// one, for example LoggingLevel32BitMask from 86 to 85.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2,
            /// <summary>
            /// This mark, 86, gives the value of LoggingLevel32BitMask, which is tagged UInt32.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]//86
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
            /// The reserved names take 92 to 95 and 96 to 99. Their tags repeat the pattern UInt16,
            /// UInt16, Int16, UInt32 in each group of four: PTP_Reserved_U16_1 is 92 and
            /// PTP_Reserved_U32_2 is 99.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1,
            /// <summary>
            /// This mark, 96, belongs to PTP_Reserved_U16_3, the first member of the second
            /// reserved group of four.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]//96
            PTP_Reserved_U16_3,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_DisplayStats,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_DomainNumber,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_ServoAp,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_ServoAi,
            /// <summary>
            /// StartRecDelayInSecond gets 104, between PTP_ServoAi (103) and PTP_TwoStep (105).
            /// Numbers follow declaration order only, not name prefixes.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            StartRecDelayInSecond,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_TwoStep,
            /// <summary>
            /// This mark, 106, is ClockSyncProfile, tagged UInt8. GPSTimeLeapRemoveEnable follows
            /// at 107 and PTP_TTL at 108.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]//106
            ClockSyncProfile,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_TTL,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_Port1Mode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_Port2Mode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig,
            /// <summary>
            /// S6DB_ChargerVoltageMv gets 113 and is the first member with the S6DB_ prefix.
            /// S6DB_ChargerBatteryFullShutdownDelaySec follows at 114.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_ChargerVoltageMv,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_ChargerBatteryFullShutdownDelaySec,
            /// <summary>
            /// This mark, 115, is S6DB_BatteryChargingIntervalSec, tagged UInt16.
            /// S6DB_BatteryPerPackCapacityMAh follows at 116.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]//115
            S6DB_BatteryChargingIntervalSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_BatteryPerPackCapacityMAh,
            /// <summary>
            /// PTP_BoundaryClockPortMode (117) starts a run of thirteen members, 117 through
            /// S6DB_PortsPowerOnDelayMsec at 129. Every tag in this run is a Star kind: UInt8Star,
            /// UInt16Star, Int16Star, UInt32Star, Int32Star or Float32Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8Star)]
            PTP_BoundaryClockPortMode,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
            PTP_PortInboundLatencyNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
            PTP_PortOutboundLatencyNanoSec,
            /// <summary>
            /// PTP_PortAsymDelayNanoSec gets 120 and is the only member tagged Int16Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int16Star)]
            PTP_PortAsymDelayNanoSec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32Star)]
            PTP_PortDebugFlags,
            /// <summary>
            /// PortsLinkDelayNanoSec gets 122 and is the only member tagged Int32Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Int32Star)]
            PortsLinkDelayNanoSec,
            /// <summary>
            /// This mark, 123, is S6DB_DiagnosticsCF. It is followed by S6DB_ExtSensorsCF (124),
            /// BatteryLowHighSoCThreshold (125) and S6DB_External6DOFTempOffsetAndCF (126), all
            /// tagged Float32Star.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]//123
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
            /// KeepAliveAndHeartBeatPeriodConfig gets 130 and ends the Star run with a plain UInt32
            /// tag. StartInputDelayNanoSec follows at 131, also UInt32.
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
            /// PTP_LogAnnounceInterval gets 136. It, PTP_LogDelayReqInterval (137),
            /// PTP_LogSyncInterval (138), PTP_Priority1 (139) and PTP_Priority2 (140) form a run of
            /// five UInt8 tags.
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
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
            S6DB_FuelGaugeRsenseScaleFactor,
            /// <summary>
            /// EthernetShutDownLowPowerThresholdVolts gets 142. HalfBridgePlusG5CorrectionFactor
            /// follows at 143 with a Float32 tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec,
            /// <summary>
            /// S6A_IrigCGDPSendIntervalMsec gets 145. Members with the S6A_ prefix lie between 145
            /// and 162 and are interleaved with SA_, S6DB and PPRO_ names, so a prefix does not
            /// mark a contiguous block of numbers.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            S6A_IrigCGDPSendIntervalMsec,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            S6A_FastBootEnable,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly,
            /// <summary>
            /// This mark, 149, is S6A_IrigStreamingIpAddr, tagged Ascii. S6A_IrigStreamBufferConfig
            /// follows at 150 with a UInt16Star tag.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]//149
            S6A_IrigStreamingIpAddr,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL,
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile,
            /// <summary>
            /// SA_IrigBSyncCfgSetting gets 153 and is tagged UInt16Star. SA_UdpStreamProfile (152)
            /// is just above it with a UInt8 tag.
            /// </summary>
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
            /// PPRO_DiagnosticsCF gets 158 and is the first PPRO_ member, tagged Float32Star.
            /// S6DBbaseEnvTempLoggingConfig, just above at 157, has no underscore after S6DB,
            /// unlike the other S6DB_ names.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsCF,
            /// <summary>
            /// This mark, 159, is PPRO_DiagnosticsOFFSET, tagged Float32Star like
            /// PPRO_DiagnosticsCF just above it.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Float32Star)]//159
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
            /// TmnsPcmParameters gets 165 and is tagged UInt32Star. BatteryBalanceSettings (166)
            /// and BatteryLowOutputOff (167) follow with Float32Star tags.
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
            /// This mark, 169, is EthRecordingAddr, tagged Ascii.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]//169
            EthRecordingAddr,
            /// <summary>
            /// AutoArmMulticastAddr is the last member, with value 170 and an Ascii tag. A member
            /// appended after it takes 171, the next one 172, and so on. Give each new member its
            /// own AttributeDataTypesAttribute line, because every existing member carries one.
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeTypes.AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr
        }
    }
}
