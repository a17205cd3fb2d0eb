/*
 * Declares the numbered system attribute identifiers for the SLICE6DB3 device kind, nested in the
 * partial AttributeTypes class, and tags each identifier with the AttributeDataTypes kind its
 * value carries. Each member pairs a fixed 16-bit number with exactly one data type through
 * AttributeDataTypesAttribute, so code holding only an identifier can find the encoding by
 * reflecting on that member's field. The numbers run from 0 to 170 without gaps or repeats.
 * Because every value is written out, the order of members in the source does not decide their
 * numbers.
 */
using System;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// UInt16 as the underlying type means each identifier fits in two bytes. Any ushort can
        /// still be cast to this enum even when no member has that number:
        /// (SystemAttributesSLICE6DB3)171 compiles and runs, but Enum.IsDefined returns false for
        /// it. Such a value has no field and so no AttributeDataTypesAttribute to read. Numbers
        /// that arrive from outside should be checked with IsDefined before their data type is
        /// looked up.
        /// </summary>
        public enum SystemAttributesSLICE6DB3:UInt16
        {
            /// <summary>
            /// Ascii marks a member whose value is text rather than a number. The tag records only
            /// the kind and says nothing about length or padding, so SerialNumber,
            /// FlashSerialNumber and the other Ascii members share one tag whatever their size.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            SerialNumber = 0,
            /// <summary>
            /// UInt8 is the most common tag here and holds 0 to 255. Members such as Type,
            /// AutoArmed, DHCP and HttpEnable all use this one-byte width.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            Type = 1,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            FlashTechnology = 2,
            /// <summary>
            /// FlashSizeBytes is one of only two UInt64 members; the other is AttributeStoreBlocks
            /// at 19. A value with this tag takes eight bytes, against one byte for the UInt8
            /// members around it.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
            FlashSizeBytes = 3,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            FlashSerialNumber = 4,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            MaximumSampleRate = 5,
            /// <summary>
            /// Float32 marks a single-precision floating-point value. Scale factors and their
            /// partners are not always the same type: TemperatureCalibrationOffset just below is
            /// UInt16, so code that applies a factor and an offset together has to honour each
            /// member's own tag.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            TemperatureCalibrationScaleFactor = 6,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            TemperatureCalibrationOffset = 7,
            /// <summary>
            /// TotalEventsStored is UInt16, so it spans 0 to 65535. TotalEventToDate at 64 is a
            /// separate identifier tagged UInt32, and it reaches 4294967295.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            TotalEventsStored = 8,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBHubSpeed = 9,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostUp = 10,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostDown1 = 11,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBBoostDown2 = 12,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            BootCount = 13,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            StartRecordPolarity = 14,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            TriggerPolarity = 15,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoArmed = 16,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AutoArmError = 17,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AutoDiagnosticLevel = 18,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt64)]
            AttributeStoreBlocks = 19,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            MaxEvent = 20,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            OEMAppId = 21,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            MaxSLICEEnable = 22,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SLICECountOnStack = 23,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            InputVoltageScaleFactor = 24,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            BatteryVoltageScaleFactor = 25,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            VirtualFlashPageWordSize = 26,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            FPGAVersion = 27,
            /// <summary>
            /// VoltageRequirements is the first member tagged with a Star kind. Star variants
            /// appear for Float32, UInt8, UInt16, Int16, UInt32 and Int32. Each is its own
            /// AttributeDataTypes value, separate from the plain kind of the same base type, so a
            /// tag has to be matched exactly and not by its width alone.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            VoltageRequirements = 28,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SmartChargeResistorSetting = 29,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            Debug_BlipID = 30,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoReArm = 31,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            BaseType = 32,
            /// <summary>
            /// DefaultSliceModuleTypeMIF is tagged UInt8Star, not UInt8. Treating it like the plain
            /// one-byte members around it would apply the wrong encoding.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            DefaultSliceModuleTypeMIF = 33,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            StatusLineCheckDelay100MsecCount = 34,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            RearmDelay100MsecCount = 35,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            SliceModuleFirmwareUpgradeMode = 36,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            BaseFirmwareBuildID = 37,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            BaseFirmwareCRC16 = 38,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SliceFirmwareFileID = 39,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            CurrentConfigFileID = 40,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            IdleDiagCheckInternalMS = 41,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            ArmDiagCheckInternalMS = 42,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            BaseHardwareRevision = 43,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ExternalRTC = 44,
            /// <summary>
            /// Member names mix casing, as mspRTCcounter and reSyncADC show. Enum.Parse without
            /// ignoreCase matches names exactly, so text naming an attribute must use the spelling
            /// given here, including forms such as PTP_SyncThresholdMircoSec.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            mspRTCcounter = 45,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            reSyncADC = 46,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            DbgCurrentPrevArmSysAttrBlkPage = 47,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PostEventCheckAll = 48,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            MinimumSampleRate = 49,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            HalfBridgeResistance = 50,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            BypassUSBHubTimeoutSec = 51,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            USBDetectionPullDownEnable = 52,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            StackBootloaderVersion = 53,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoArmRepeatEnable = 54,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            EngrNote = 55,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable = 56,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable = 57,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits = 58,
            /// <summary>
            /// As a UInt16, CalibrationDaysSince1970_01_01 holds a whole number from 0 to 65535. It
            /// has no fractional part and no sign.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 59,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            TomShutdownInputPowerThreshold = 60,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ArmDisableStartShortCheck = 61,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ArmDisableTriggerShortCheck = 62,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            TomCapDischargeModeStatistic = 63,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            TotalEventToDate = 64,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            SystemID = 65,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            SystemLocation = 66,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_ClockType = 67,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_DelayMechanism = 68,
            /// <summary>
            /// Two members named as enables are tagged UInt16 and so occupy two bytes:
            /// udpAlignOnPpsEnable and AdcPTP1588ClkSyncEnable at 82. Most enables in this list are
            /// UInt8. The width follows the tag, not the name.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable = 69,
            /// <summary>
            /// PTP_FrequencyAdjustment is the first signed member. Int32 lets it hold negative
            /// values down to -2147483648, which a UInt32 tag could not express.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment = 70,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec = 71,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_SyncThresholdMircoSec = 72,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            LinkSpeed = 73,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            DHCP = 74,
            /// <summary>
            /// The address members from 75 through 79, together with S6A_IrigStreamingIpAddr at 149
            /// and the two addresses at 169 and 170, are all tagged Ascii. They are exchanged as
            /// text rather than as packed numbers.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpAddress = 75,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpMask = 76,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpGateWay = 77,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            StaticIpDNS = 78,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            MacAddr = 79,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig = 80,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate = 81,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable = 82,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            AdminMode = 83,
            /// <summary>
            /// Each PTP_Reserved member keeps its own number and type: Int32 here, then UInt16,
            /// Int16 and UInt32 further down. Numbers 84, 85 and 92 through 99 therefore stay
            /// taken. Giving a reserved slot a real meaning means renaming the member and, if
            /// needed, retagging it. The explicit numbers of other members do not move.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1 = 84,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2 = 85,
            /// <summary>
            /// A UInt32 tag gives LoggingLevel32BitMask 32 bit positions. LedBehaviorBitMask at 91
            /// is UInt16 and has 16, so bit 16 and above cannot be carried there.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            LoggingLevel32BitMask = 86,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LoggingRingBufferSizeKB = 87,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_PPSConfigEnable = 88,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            HttpEnable = 89,
            /// <summary>
            /// UInt16 covers the full 0 to 65535 range of a TCP or UDP port number, so any port
            /// fits without truncation.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            HttpPortNumber = 90,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LedBehaviorBitMask = 91,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1 = 92,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2 = 93,
            /// <summary>
            /// PTP_Reserved_int16_1 and PTP_Reserved_int16_2 at 98 are the only plain Int16
            /// members, holding -32768 to 32767.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1 = 94,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1 = 95,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_3 = 96,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4 = 97,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2 = 98,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2 = 99,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_DisplayStats = 100,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_DomainNumber = 101,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_ServoAp = 102,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_ServoAi = 103,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            StartRecDelayInSecond = 104,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_TwoStep = 105,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            ClockSyncProfile = 106,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable = 107,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_TTL = 108,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec = 109,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Port1Mode = 110,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Port2Mode = 111,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig = 112,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            ChargerVoltageMv = 113,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            ChargerBatteryFullShutdownDelaySec = 114,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            BatteryChargingIntervalSec = 115,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            BatteryPerPackCapacityMAh = 116,
            /// <summary>
            /// Members 117 through 122 all carry Star kinds: UInt8Star, UInt16Star, Int16Star,
            /// UInt32Star and Int32Star. The only signed Star kinds in the list are at 120 and 122.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            PTP_BoundaryClockPortMode = 117,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PTP_PortInboundLatencyNanoSec = 118,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PTP_PortOutboundLatencyNanoSec = 119,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
            PTP_PortAsymDelayNanoSec = 120,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            PTP_PortDebugFlags = 121,
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
            PortsLinkDelayNanoSec = 122,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_DiagnosticsCF = 123,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_ExtSensorsCF = 124,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowHighSoCThreshold = 125,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_External6DOFTempOffsetAndCF = 126,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            BatteryCellsPerPack = 127,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_OperationChargeCurrentmA = 128,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_PortsPowerOnDelayMsec = 129,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            KeepAliveAndHeartBeatPeriodConfig = 130,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec = 131,
            /// <summary>
            /// Threshold attributes do not share one encoding. SA_OperationInputPowerThreshold is
            /// Float32Star, TomShutdownInputPowerThreshold at 60 is Float32, and
            /// EthernetShutDownLowPowerThresholdVolts at 142 is UInt32. Each has to be read by its
            /// own tag.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            SA_OperationInputPowerThreshold = 132,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec = 133,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec = 134,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_StatusLineConfiguration = 135,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogAnnounceInterval = 136,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogDelayReqInterval = 137,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogSyncInterval = 138,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority1 = 139,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority2 = 140,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            FuelGaugeRsenseScaleFactor = 141,
            /// <summary>
            /// EthernetShutDownLowPowerThresholdVolts is tagged UInt32, an unsigned whole number,
            /// even though its neighbours 141 and 143 are Float32. A value such as 11.5 cannot be
            /// carried in it.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts = 142,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor = 143,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec = 144,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigCGDPSendIntervalMsec = 145,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB = 146,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_FastBootEnable = 147,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly = 148,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            S6A_IrigStreamingIpAddr = 149,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig = 150,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL = 151,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile = 152,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting = 153,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec = 154,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings = 155,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum = 156,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DBbaseEnvTempLoggingConfig = 157,
            /// <summary>
            /// PPRO_DiagnosticsCF and PPRO_DiagnosticsOFFSET at 159 are both Float32Star.
            /// PPRO_TempRangeOnChargingCurrentmA at 160 is UInt16Star, so members that share a
            /// prefix can still differ in type.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsCF = 158,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsOFFSET = 159,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PPRO_TempRangeOnChargingCurrentmA = 160,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Limit = 161,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_Irig106ConfigAssist = 162,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            PPRO_Config = 163,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Sleep_Config = 164,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters = 165,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings = 166,
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff = 167,
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig = 168,
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            EthRecordingAddr = 169,
            /// <summary>
            /// AutoArmMulticastAddr at 170 is the highest number. A new attribute added after it
            /// would take 171, up to the UInt16 limit of 65535. It needs its own
            /// AttributeDataTypesAttribute, because a member without one leaves reflection nothing
            /// to find for its data type.
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr = 170
        }
    }
}
