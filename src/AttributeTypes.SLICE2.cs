/*
 * Gives each SLICE2 system attribute a fixed UInt16 id and pairs it with an AttributeDataTypes
 * value, as an enum nested in AttributeTypes. The ids are implicit: SerialNumber is 0 and each
 * later member is one more than the member above it, so a member's place in the list is its
 * numeric value. The pairing is an AttributeDataTypesAttribute on each enum field, metadata that
 * reflection over that field can read to find the data type for an id. Blank lines between groups
 * are layout only and do not break the count.
 */
using System;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// Only SerialNumber has an explicit value, so the 171 members run from 0 through 170, well
        /// inside the UInt16 range of 0 to 65535. Casting a raw UInt16 such as 200 to this enum
        /// still succeeds but matches no named member, so Enum.IsDefined is the way to tell a
        /// listed id from an unlisted one.
        /// </summary>
        public enum SystemAttributesSLICE2 : UInt16
        {
            /// <summary>
            /// Pinning SerialNumber to 0 anchors the whole table: giving it 5 instead would move
            /// Type from 1 to 6 and AutoArmMulticastAddr from 170 to 175.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            SerialNumber = 0,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            Type,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            FlashTechnology,
            /// <summary>
            /// FlashSizeBytes is value 3 and one of only two members tagged UInt64; the other is
            /// AttributeStoreBlocks at value 19.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
            FlashSizeBytes,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            FlashSerialNumber,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            MaximumSampleRate,
            /// <summary>
            /// TemperatureCalibrationScaleFactor, value 6, is the first member tagged Float32, so
            /// code that branches on the tag meets a floating-point case this early in the table.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            TemperatureCalibrationScaleFactor,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            TemperatureCalibrationOffset,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            TotalEventsStored,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBHubSpeed,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostUp,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostDown1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostDown2,
            /// <summary>
            /// DASBootCount is value 13, counted as (line position among members) from SerialNumber
            /// at 0; inserting any member above it would change this number.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            DASBootCount,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            StartRecordPolarity,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            TriggerPolarity,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoArmed,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AutoArmError,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AutoDiagnosticLevel,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
            AttributeStoreBlocks,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            MaxEvent,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            OEMAppId,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            MaxSLICEEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SLICECountOnStack,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            InputVoltageScaleFactor,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            BatteryVoltageScaleFactor,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            VirtualFlashPageWordSize,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            FPGAVersion,
            /// <summary>
            /// VoltageRequirements, value 28, is the first member tagged with a Star-suffixed type,
            /// so code that handles each tag must treat Float32Star as its own case, apart from
            /// plain Float32.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            VoltageRequirements,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SmartChargeResistorSetting,
            /// <summary>
            /// Debug_BlipID is value 30; the enum name is what Enum.ToString returns and Enum.Parse
            /// accepts, so renaming it changes the text form but not the id.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            Debug_BlipID,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SA_AutoReArm,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            BaseType,
            /// <summary>
            /// DefaultSliceModuleTypeMIF, value 33, is the first UInt8Star member.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            DefaultSliceModuleTypeMIF,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            StatusLineCheckDelay100MsecCount,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            RearmDelay100MsecCount,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            SliceModuleFirmwareUpgradeMode,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            BaseFirmwareBuildID,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            BaseFirmwareCRC16,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SliceFirmwareFileID,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            CurrentConfigFileID,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            IdleDiagCheckInternalMS,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            ArmDiagCheckInternalMS,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            BaseHardwareRevision,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ExternalRTC,
            /// <summary>
            /// mspRTCcounter is value 45. Its lower-case spelling is part of its text form, so
            /// Enum.Parse with case sensitivity on must match it exactly.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            mspRTCcounter,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            reSyncADC,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            DbgCurrentPrevArmSysAttrBlkPage,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PostEventCheckAll,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            MinimumSampleRate,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            HalfBridgeResistance,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SA_byPassUSBHubTimeoutSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SA_usbDetectionPullDownEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            SA_StackBootloaderVersion,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoArmRepeatEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            EngrNote,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits,
            /// <summary>
            /// CalibrationDaysSince1970_01_01 is value 59 and tagged UInt16, so any count it holds
            /// is limited to 0 through 65535.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            TomShutdownInputPowerThreshold,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ArmDisableStartShortCheck,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ArmDisableTriggerShortCheck,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            TomCapDischargeModeStatistic,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            TotalEventToDate,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SystemID,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            SystemLocation,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Mode,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_DelayMechanism,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable,
            /// <summary>
            /// PTP_FrequencyAdjustment, value 70, is the first member with a signed tag (Int32), so
            /// negative values are in range for it.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec,
            /// <summary>
            /// PTP_SyncThresholdMircoSec closes the first group at value 72; its spelling is part
            /// of its Enum.Parse name.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_SyncThresholdMircoSec,

            /// <summary>
            /// The blank line above does not reset numbering, so LinkSpeed continues at 73.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            LinkSpeed,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            DHCP,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpAddress,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpMask,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpGateWay,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpDNS,
            /// <summary>
            /// MacAddr, value 79, is tagged Ascii, not a byte-array type.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            MacAddr,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate,

            /// <summary>
            /// AdcPTP1588ClkSyncEnable starts this group at 82.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AdminMode,
            /// <summary>
            /// The two reserved Int32 members hold values 84 and 85. Deleting one would renumber
            /// everything after it, for example moving LoggingLevel32BitMask from 86 to 85.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2,

            /// <summary>
            /// LoggingLevel32BitMask is value 86; its UInt32 tag gives room for bits 0 through 31.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            LoggingLevel32BitMask,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LoggingRingBufferSizeKB,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_PPSConfigEnable,

            /// <summary>
            /// HttpEnable starts this group at 89. HttpPortNumber follows at 90, and its UInt16 tag
            /// covers port numbers 0 through 65535.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            HttpEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            HttpPortNumber,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LedBehaviorBitMask,
            /// <summary>
            /// The run PTP_Reserved_U16_1 through PTP_Reserved_U32_2 fills values 92 through 99
            /// with mixed tags. Each slot keeps every later member's id stable, so these members
            /// stay in place even with no other role shown here.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_3,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_DisplayStats,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_DomainNumber,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_ServoAp,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_ServoAi,
            /// <summary>
            /// StartRecDelayInSecond is value 104, and PTP_TwoStep closes the group at 105.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            StartRecDelayInSecond,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_TwoStep,

            /// <summary>
            /// ClockSyncProfile starts the longest group at 106. The group ends with
            /// S6A_IrigUdpStreamTTL at 151.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ClockSyncProfile,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_TTL,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Port1Mode,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Port2Mode,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig,
            /// <summary>
            /// S6DB_ChargerVoltageMv is value 113, and its UInt16 tag caps it at 65535.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_ChargerVoltageMv,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_ChargerBatteryFullShutdownDelaySec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_BatteryChargingIntervalSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_BatteryPerPackCapacityMAh,
            /// <summary>
            /// S6DB_PTP_BoundaryClockPortMode is value 117, and the per-port entries below run
            /// through 122.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            S6DB_PTP_BoundaryClockPortMode,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_PTP_PortInboundLatencyNanoSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_PTP_PortOutboundLatencyNanoSec,
            /// <summary>
            /// S6DB_PTP_PortAsymDelayNanoSec, value 120, is the only Int16Star member.
            /// S6DB_PortsLinkDelayNanoSec, value 122, is the only Int32Star member.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
            S6DB_PTP_PortAsymDelayNanoSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            S6DB_PTP_PortDebugFlags,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
            S6DB_PortsLinkDelayNanoSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_DiagnosticsCF,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_ExtSensorsCF,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowHighSoCThreshold,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_External6DOFTempOffsetAndCF,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            S6DB_BatteryCellsPerPack,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_OperationChargeCurrentmA,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_PortsPowerOnDelayMsec,
            /// <summary>
            /// KeepAliveAndHeartBeatPeriodConfig is value 130, tagged as a single UInt32 rather
            /// than an array type.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            KeepAliveAndHeartBeatPeriodConfig,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            SA_OperationInputPowerThreshold,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_StatusLineConfiguration,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogAnnounceInterval,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogDelayReqInterval,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogSyncInterval,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority2,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            S6DB_FuelGaugeRsenseScaleFactor,
            /// <summary>
            /// EthernetShutDownLowPowerThresholdVolts, value 142, is tagged UInt32, so unlike the
            /// Float32 members it carries whole numbers only.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor,
            /// <summary>
            /// PTP_ADCTimeStampResyncIntervalMsec is value 144; S6A_AdcFifoFlagSPSThreshold follows
            /// at 145.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_AdcFifoFlagSPSThreshold,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_FastBootEnable,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            S6A_IrigStreamingIpAddr,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig,
            /// <summary>
            /// S6A_IrigUdpStreamTTL is value 151, the last member before the blank line.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL,

            /// <summary>
            /// SA_UdpStreamProfile continues the count at 152 and starts the final group.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec,
            /// <summary>
            /// S6A_GpsCanUARTSettings is value 155 and one of five UInt32Star members. The others
            /// sit at 123, 163, 165 and 168.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DBbaseEnvTempLoggingConfig,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsCF,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsOFFSET,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PPRO_TempRangeOnChargingCurrentmA,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Limit,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_Irig106ConfigAssist,
            /// <summary>
            /// PPRO_Config is value 163. The PPRO_ members mix Float32Star, UInt16Star and
            /// UInt32Star tags, so each member's own attribute, not its prefix, decides its type.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            PPRO_Config,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Sleep_Config,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig,
            /// <summary>
            /// EthRecordingAddr is value 169 and tagged Ascii, like the other address members in
            /// this enum.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            EthRecordingAddr,
            /// <summary>
            /// AutoArmMulticastAddr is the highest id, 170. A member added after it gets 171 and
            /// leaves every existing id unchanged; a member added anywhere else shifts every member
            /// below it by one.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr,
        }
    }
}
