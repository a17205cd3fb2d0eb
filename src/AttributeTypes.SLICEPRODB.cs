namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// SLICE PRO System Attributes
    /// </summary>
    public partial class AttributeTypes
    {
        /// <summary>
        /// System attributes of the SLICE PRO base
        /// </summary>
        public enum SystemAttributesSLICEPRODB : ushort
        {
            /// <summary>
            /// Base number of the subunit
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            SerialNumber = 0,

            /// <summary>
            /// Base network type ID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            Type,

            /// <summary>
            /// Flash memory technology
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            FlashTechnology,

            /// <summary>
            /// Size of flash memory in bytes
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt64)]
            FlashSizeBytes,

            /// <summary>
            /// Serial number of Flash memory
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            FlashSerialNumber,

            /// <summary>
            /// Maximum sample rate in samples per second per channel
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            MaximumSampleRate,

            /// <summary>
            /// TemperatureCalibrationScaleFactor (voltage per degree celsius)
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TemperatureCalibrationScaleFactor,

            /// <summary>
            /// TemperatureCalibrationOffset
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            TemperatureCalibrationOffset,

            /// <summary>
            /// TotalEventsStored
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            TotalEventsStored,

            /// <summary>
            /// USBHubSpeed
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBHubSpeed,

            /// <summary>
            /// USBBoostUp
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostUp,

            /// <summary>
            /// USBBoostDown1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostDown1,

            /// <summary>
            /// USBBoostDown2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostDown2,

            /// <summary>
            /// BootCount
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            BootCount,

            /// <summary>
            /// StartRecordPolarity
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            StartRecordPolarity,

            /// <summary>
            /// TriggerPolarity
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            TriggerPolarity,

            /// <summary>
            /// AutoArmed
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoArmed,

            /// <summary>
            /// AutoArmError
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AutoArmError,

            /// <summary>
            /// AutoDiagnosticLevel
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AutoDiagnosticLevel,

            /// <summary>
            /// AttributeStoreBlocks
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt64)]
            AttributeStoreBlocks,

            /// <summary>
            /// MaxEvent
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            MaxEvent,

            /// <summary>
            /// OEMAppId
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            OEMAppId,

            /// <summary>
            /// MaxSLICEEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            MaxSLICEEnable,

            /// <summary>
            /// SLICECountOnStack
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            SLICECountOnStack,

            /// <summary>
            /// InputVoltageScaleFactor (voltage per digital value)
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InputVoltageScaleFactor,

            /// <summary>
            /// BatteryVoltageScaleFactor (voltage per digital value)
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            BatteryVoltageScaleFactor,

            /// <summary>
            /// VirtualFlashPageWordSize
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            VirtualFlashPageWordSize,

            /// <summary>
            /// FPGAVersion
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            FPGAVersion,

            /// <summary>
            /// VoltageRequirements
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            VoltageRequirements,

            /// <summary>
            /// SmartChargeResistorSetting
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SmartChargeResistorSetting,

            /// <summary>
            /// Debug_BlipID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            Debug_BlipID,

            /// <summary>
            /// AutoReArm
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArm,

            /// <summary>
            /// BaseType
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            BaseType,

            /// <summary>
            /// DefaultSliceModuleTypeMIF
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            DefaultSliceModuleTypeMIF,

            /// <summary>
            /// StatusLineCheckDelay100MsecCount
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            StatusLineCheckDelay100MsecCount,

            /// <summary>
            /// RearmDelay100MsecCount
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            RearmDelay100MsecCount,

            /// <summary>
            /// SliceModuleFirmwareUpgradeMode
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            SliceModuleFirmwareUpgradeMode,

            /// <summary>
            /// BaseFirmwareBuildID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            BaseFirmwareBuildID,

            /// <summary>
            /// BaseFirmwareCRC16
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BaseFirmwareCRC16,

            /// <summary>
            /// SliceFirmwareFileID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SliceFirmwareFileID,

            /// <summary>
            /// CurrentConfigFileID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CurrentConfigFileID,

            /// <summary>
            /// IdleDiagCheckInternalMS
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            IdleDiagCheckInternalMS,

            /// <summary>
            /// ArmDiagCheckInternalMS
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ArmDiagCheckInternalMS,

            /// <summary>
            /// Base hardware revision
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            BaseHardwareRevision,

            /// <summary>
            /// ExternalRTC: External RTC=1, Master clock=0
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ExternalRTC,

            /// <summary>
            /// mspRTCcounter
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            mspRTCcounter,

            /// <summary>
            /// reSyncADC
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            reSyncADC,

            /// <summary>
            /// Debug helper for tracking current arm sys attr block page
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            DbgCurrentPrevArmSysAttrBlkPage,

            /// <summary>
            /// PostEventCheckAll
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PostEventCheckAll,

            /// <summary>
            /// MinimumSampleRate in samples per second per channel
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            MinimumSampleRate,

            /// <summary>
            /// HalfBridgeResistance (ohms)
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            HalfBridgeResistance,

            /// <summary>
            /// BypassUSBHubTimeoutSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BypassUSBHubTimeoutSec,

            /// <summary>
            /// Enable or disable USB on-the-go host detection pull down resistor
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBDetectionPullDownEnable,

            /// <summary>
            /// Contain stack subunit boot loader version in 4 bytes
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            StackBootloaderVersion,

            /// <summary>
            /// AutoArmRepeatEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoArmRepeatEnable,

            /// <summary>
            /// EngrNote - ascii
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            EngrNote,

            /// <summary>
            /// AutoReArmOnOverrideEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable,

            /// <summary>
            /// AutoReArmOnOverrideDisable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable,

            /// <summary>
            /// SquibPowerSupplyLimits
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits,

            /// <summary>
            /// CalibrationDaysSince1970_01_01 - UNIX epoch date
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01,

            /// <summary>
            /// TomShutdownInputPowerThreshold
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TomShutdownInputPowerThreshold,

            /// <summary>
            /// ArmDisableStartShortCheck
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ArmDisableStartShortCheck,

            /// <summary>
            /// ArmDisableTriggerShortCheck
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ArmDisableTriggerShortCheck,

            /// <summary>
            /// TomCapDischargeModeStatistic
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            TomCapDischargeModeStatistic,

            /// <summary>
            /// TotalEventToDate
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            TotalEventToDate,

            /// <summary>
            /// SystemID
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SystemID,

            /// <summary>
            /// SystemLocation
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            SystemLocation,

            /// <summary>
            /// PTP_ClockType
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_ClockType,

            /// <summary>
            /// PTP_DelayMechanism
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_DelayMechanism,

            /// <summary>
            /// udpAlignOnPpsEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable,

            /// <summary>
            /// In 1 ppb
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment,

            /// <summary>
            /// PTP_ClockUpdateThresholdMicroSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec,

            /// <summary>
            /// PTP_SyncThreshold
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_SyncThresholdMircoSec,

            /// <summary>
            /// LinkSpeed
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            LinkSpeed,

            /// <summary>
            /// DHCP
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            DHCP,

            /// <summary>
            /// StaticIpAddress
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpAddress,

            /// <summary>
            /// StaticIpMask
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpMask,

            /// <summary>
            /// StaticIpGateway
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpGateWay,

            /// <summary>
            /// StaticIpDns
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpDNS,

            /// <summary>
            /// MacAddress
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            MacAddr,

            /// <summary>
            /// AutoDiscoveryConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig,

            /// <summary>
            /// TrueCirBufferModeMaxSampleRate
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate,

            /// <summary>
            /// AdcPTP1588ClkSyncEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable,

            /// <summary>
            /// AdminMode
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AdminMode,

            /// <summary>
            /// PTP_Reserved_int32_1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1,

            /// <summary>
            /// PTP_Reserved_int32_2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2,

            /// <summary>
            /// LogLevel32Bit_Mask
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            LoggingLevel32BitMask,

            /// <summary>
            /// LoggingRingBufferSizeKB
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LoggingRingBufferSizeKB,

            /// <summary>
            /// PTP_PPSConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_PPSConfigEnable,

            /// <summary>
            /// HttpEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            HttpEnable,

            /// <summary>
            /// HttpPortNumber
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            HttpPortNumber,

            /// <summary>
            /// LedBehaviorBitMask
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LedBehaviorBitMask,

            /// <summary>
            /// PTP_Reserved_U16_1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1,

            /// <summary>
            /// PTP_Reserved_U16_2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2,

            /// <summary>
            /// PTP_Reserved_int16_1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1,

            /// <summary>
            /// PTP_Reserved_U32_1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1,

            /// <summary>
            /// PTP_Reserved_U16_3
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_3,

            /// <summary>
            /// PTP_Reserved_U16_4
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4,

            /// <summary>
            /// PTP_Reserved_int16_2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2,

            /// <summary>
            /// PTP_Reserved_U32_2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2,

            /// <summary>
            /// PTP_DisplayStats
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_DisplayStats,

            /// <summary>
            /// PTP_DomainNumber
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_DomainNumber,

            /// <summary>
            /// PTP_ServoAp
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_ServoAp,

            /// <summary>
            /// PTP_ServoAi
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_ServoAi,

            /// <summary>
            /// StartRecDelayInSecond
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            StartRecDelayInSecond,

            /// <summary>
            /// PTP_TwoStep
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_TwoStep,

            /// <summary>
            /// ClockSyncProfile
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ClockSyncProfile,

            /// <summary>
            /// GPSTimeLeapRemoveEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable,

            /// <summary>
            /// PTP_TTL
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_TTL,

            /// <summary>
            /// EventInputDelayNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec,

            /// <summary>
            /// PTP_Port1Mode
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Port1Mode,

            /// <summary>
            /// PTP_Port2Mode
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Port2Mode,

            /// <summary>
            /// LowRatePageCompletionConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig,

            /// <summary>
            /// ChargerVoltageMv
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChargerVoltageMv,

            /// <summary>
            /// ChargerBatteryFullShutdownDelaySec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ChargerBatteryFullShutdownDelaySec,

            /// <summary>
            /// BatteryChargingIntervalSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BatteryChargingIntervalSec,

            /// <summary>
            /// BatteryPerPackCapacityMAh
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BatteryPerPackCapacityMAh,

            /// <summary>
            /// PTP_BoundaryClockPortMode 
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            PTP_BoundaryClockPortMode,

            /// <summary>
            /// PTP_PortInboundLatencyNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PTP_PortInboundLatencyNanoSec,

            /// <summary>
            /// PTP_PortOutboundLatencyNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PTP_PortOutboundLatencyNanoSec,

            /// <summary>
            /// PTP_PortAsymDelayNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int16Star)]
            PTP_PortAsymDelayNanoSec,

            /// <summary>
            /// PTP_PortDebugFlags
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            PTP_PortDebugFlags,

            /// <summary>
            /// PortsLinkDelayNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32Star)]
            PortsLinkDelayNanoSec,

            /// <summary>
            /// S6DB_DiagnosticsCF
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_DiagnosticsCF,

            /// <summary>
            /// S6DB_ExtSensorsCF
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_ExtSensorsCF,

            /// <summary>
            /// BatteryLowHighSoCThreshold
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryLowHighSoCThreshold,

            /// <summary>
            /// S6DB_External6DOFTempOffsetAndCF
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_External6DOFTempOffsetAndCF,

            /// <summary>
            /// BatteryCellsPerPack
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            BatteryCellsPerPack,

            /// <summary>
            /// S6DB_OperationChargeCurrentmA
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6DB_OperationChargeCurrentmA,

            /// <summary>
            /// ConfigSwitchDelayBetweenMsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            ConfigSwitchDelayBetweenMsec,

            /// <summary>
            /// KeepAliveAndHeartBeatPeriodConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            KeepAliveAndHeartBeatPeriodConfig,

            /// <summary>
            /// StartInputDelayNanoSec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec,

            /// <summary>
            /// SA_OperationInputPowerThreshold
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SA_OperationInputPowerThreshold,

            /// <summary>
            /// PTP_PPSOutputPulseWidthNsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec,

            /// <summary>
            /// PTP_TriggerOutputPulseWidthNsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec,

            /// <summary>
            /// SPDB_StatusLineConfiguration
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SPDB_StatusLineConfiguration,

            /// <summary>
            /// PTP_LogAnnounceInterval
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogAnnounceInterval,

            /// <summary>
            /// PTP_LogDelayReqInterval
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogDelayReqInterval,

            /// <summary>
            /// PTP_LogSyncInterval
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogSyncInterval,

            /// <summary>
            /// PTP_Priority1
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Priority1,

            /// <summary>
            /// PTP_Priority2
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Priority2,

            /// <summary>
            /// FuelGaugeRsenseScaleFactor
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FuelGaugeRsenseScaleFactor,

            /// <summary>
            /// EthernetShutDownLowPowerThresholdVolts
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts,

            /// <summary>
            /// HalfBridgePlusG5CorrectionFactor
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor,

            /// <summary>
            /// PTP_ADCTimeStampResyncIntervalMsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec,

            /// <summary>
            /// S6A_IrigCGDPSendIntervalMsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigCGDPSendIntervalMsec,

            /// <summary>
            /// S6A_DownloadStreamThrottleMsecPerMB
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB,

            /// <summary>
            /// S6A_FastBootEnable
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_FastBootEnable,

            /// <summary>
            /// S6A_DeviceStreamingOnly
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly,

            /// <summary>
            /// S6A_IrigStreamingIpAddr
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            S6A_IrigStreamingIpAddr,

            /// <summary>
            /// S6A_IrigStreamBufferConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig,

            /// <summary>
            /// S6A_IrigUdpStreamTTL
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL,

            /// <summary>
            /// SA_UdpStreamProfile
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile,

            /// <summary>
            /// SA_IrigBSyncCfgSetting
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting,

            /// <summary>
            /// S6A_IrigTimeDataPacketIntervalMsec
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec,

            /// <summary>
            /// S6A_GpsCanUARTSettings
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings,

            /// <summary>
            /// S6A_IrigStreamPayLoadChecksum
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum,

            /// <summary>
            /// SPDBbaseEnvTempLoggingConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            SPDBbaseEnvTempLoggingConfig,

            /// <summary>
            /// SPDB_DiagnosticsCF
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SPDB_DiagnosticsCF,

            /// <summary>
            /// SPDB_DiagnosticsOFFSET
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SPDB_DiagnosticsOFFSET,

            /// <summary>
            /// SPDB_TempRangeOnChargingCurrentmA
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            SPDB_TempRangeOnChargingCurrentmA,

            /// <summary>
            /// SPDB_Limit 
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SPDB_Limit,

            /// <summary>
            /// S6A_Irig106ConfigAssist
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6A_Irig106ConfigAssist,

            /// <summary>
            /// SPDB_Config
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            SPDB_Config,

            /// <summary>
            /// PPRO_Sleep_Config
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            PPRO_Sleep_Config,

            /// <summary>
            /// TmnsPcmParameters
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters,

            /// <summary>
            /// BatteryBalanceSettings
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings,

            /// <summary>
            /// BatteryLowOutputOff
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff,

            /// <summary>
            /// DspFilterAndStreamWhileRecordConfig
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig,

            /// <summary>
            /// EthRecordingAddr
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            EthRecordingAddr,

            /// <summary>
            /// AutoArmMulticastAddr
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr,
        }
    }
}
