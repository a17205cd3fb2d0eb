/*
 * Catalogues the system attributes of one device family as a ushort-backed enum. Each member's
 * numeric value identifies an attribute, and its AttributeDataTypes attribute declares how that
 * attribute's value is typed. The enum is nested in the partial class AttributeTypes, so callers
 * reach it as AttributeTypes.SystemAttributesSLICE6AIR. Nothing here executes. Callers can cast
 * between a member and its ushort, and can read the attached attribute through reflection to learn
 * the declared type. The pairing of number, name and declared type is therefore the whole contract
 * this declaration keeps.
 */
namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// Members run from 0 to 170 with no gaps and no repeated values, giving 171 attributes. A
        /// ushort above 170 cast to this enum is legal C#, but Enum.IsDefined returns false for it.
        /// A new attribute would take 171 to keep the run contiguous. Renumbering or reusing a
        /// value changes which member a given ushort maps to.
        /// </summary>
        public enum SystemAttributesSLICE6AIR : ushort
        {
            /// <summary>
            /// The attribute argument is the only link between a member and its data type. A member
            /// with the wrong type still compiles, so a mismatch is not caught at build time. Ascii
            /// here means the serial number is held as text, not as a number.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            SerialNumber = 0,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            Type = 1,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            FlashTechnology = 2,
            /// <summary>
            /// UInt64 lets sizes above 4,294,967,295 bytes, the UInt32 ceiling, fit. For example,
            /// 17,179,869,184 bytes (16 GiB) would overflow a UInt32 but not this member.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt64)]
            FlashSizeBytes = 3,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            FlashSerialNumber = 4,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            MaximumSampleRate = 5,
            /// <summary>
            /// This scale factor is Float32, while the offset that follows is UInt16. The offset
            /// can therefore hold only whole numbers from 0 to 65535 and cannot be negative.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TemperatureCalibrationScaleFactor = 6,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            TemperatureCalibrationOffset = 7,
            /// <summary>
            /// TotalEventsStored is UInt16, capped at 65535. TotalEventToDate at 64 is UInt32, and
            /// MaxEvent at 20 is UInt8, capped at 255. Copying between these members must respect
            /// the narrower width.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            TotalEventsStored = 8,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBHubSpeed = 9,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostUp = 10,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostDown1 = 11,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBBoostDown2 = 12,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            BootCount = 13,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            StartRecordPolarity = 14,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            TriggerPolarity = 15,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoArmed = 16,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AutoArmError = 17,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AutoDiagnosticLevel = 18,
            [AttributeDataTypes(AttributeDataTypes.UInt64)]
            AttributeStoreBlocks = 19,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            MaxEvent = 20,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            OEMAppId = 21,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            MaxSLICEEnable = 22,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            SLICECountOnStack = 23,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            InputVoltageScaleFactor = 24,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            BatteryVoltageScaleFactor = 25,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            VirtualFlashPageWordSize = 26,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            FPGAVersion = 27,
            /// <summary>
            /// Float32Star is a separate AttributeDataTypes member from Float32. Code that switches
            /// on the declared type must handle each Star variant on its own. Star types recur for
            /// requirement, limit and setting members throughout the list.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            VoltageRequirements = 28,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SmartChargeResistorSetting = 29,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            Debug_BlipID = 30,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArm = 31,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            BaseType = 32,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            DefaultSliceModuleTypeMIF = 33,
            /// <summary>
            /// With the unit given in the name, the UInt16 width bounds the range: the largest
            /// count, 65535, in 100 ms steps is 6553.5 seconds. RearmDelay100MsecCount at 35 has
            /// the same bound.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            StatusLineCheckDelay100MsecCount = 34,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            RearmDelay100MsecCount = 35,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            SliceModuleFirmwareUpgradeMode = 36,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            BaseFirmwareBuildID = 37,
            /// <summary>
            /// A UInt16 holds a 16-bit checksum exactly, while BaseFirmwareBuildID just above is
            /// declared UInt8Star rather than a scalar.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BaseFirmwareCRC16 = 38,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SliceFirmwareFileID = 39,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CurrentConfigFileID = 40,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            IdleDiagCheckInternalMS = 41,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            ArmDiagCheckInternalMS = 42,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            BaseHardwareRevision = 43,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ExternalRTC = 44,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            mspRTCcounter = 45,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            reSyncADC = 46,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            DbgCurrentPrevArmSysAttrBlkPage = 47,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PostEventCheckAll = 48,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            MinimumSampleRate = 49,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            HalfBridgeResistance = 50,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            BypassUSBHubTimeoutSec = 51,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            USBDetectionPullDownEnable = 52,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            StackBootloaderVersion = 53,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoArmRepeatEnable = 54,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            EngrNote = 55,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable = 56,
            /// <summary>
            /// Enabling and disabling re-arm on override are two separate UInt8 members, 56 and 57,
            /// rather than one member with two states. Each must be read on its own.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable = 57,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits = 58,
            /// <summary>
            /// Taken as a day count from the epoch in its name, the UInt16 width caps this at 65535
            /// days, about 179 years after 1970.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 59,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            TomShutdownInputPowerThreshold = 60,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ArmDisableStartShortCheck = 61,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ArmDisableTriggerShortCheck = 62,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            TomCapDischargeModeStatistic = 63,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            TotalEventToDate = 64,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            SystemID = 65,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            SystemLocation = 66,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_ClockType = 67,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_DelayMechanism = 68,
            /// <summary>
            /// udpAlignOnPpsEnable is UInt16, although most Enable members here are UInt8, and
            /// AdcPTP1588ClkSyncEnable at 82 is UInt16 too. A flag's width cannot be assumed from
            /// its name.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable = 69,
            /// <summary>
            /// PTP_FrequencyAdjustment is Int32, one of the few signed scalars in the list.
            /// Negative values are valid and must not be read as unsigned.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment = 70,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec = 71,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_SyncThresholdMircoSec = 72,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            LinkSpeed = 73,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            DHCP = 74,
            /// <summary>
            /// The network settings from StaticIpAddress to MacAddr, and AutoDiscoveryConfig, are
            /// declared Ascii. Addresses are therefore carried as text, and the enum gives them no
            /// numeric layout.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpAddress = 75,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpMask = 76,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpGateWay = 77,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            StaticIpDNS = 78,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            MacAddr = 79,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig = 80,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate = 81,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable = 82,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            AdminMode = 83,
            /// <summary>
            /// The reserved PTP members at 84, 85 and 92 through 99 still have fixed numbers and
            /// types. They hold their slots in the sequence, so any reuse must keep each number for
            /// the later members to stay put.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1 = 84,
            [AttributeDataTypes(AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2 = 85,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            LoggingLevel32BitMask = 86,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LoggingRingBufferSizeKB = 87,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_PPSConfigEnable = 88,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            HttpEnable = 89,
            /// <summary>
            /// UInt16 covers the whole port range, 0 to 65535, and nothing beyond it.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            HttpPortNumber = 90,
            /// <summary>
            /// A UInt16 mask holds at most 16 flag bits, while LoggingLevel32BitMask at 86 holds
            /// 32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LedBehaviorBitMask = 91,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1 = 92,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2 = 93,
            [AttributeDataTypes(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1 = 94,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1 = 95,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_3 = 96,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4 = 97,
            [AttributeDataTypes(AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2 = 98,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2 = 99,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_DisplayStats = 100,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_DomainNumber = 101,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_ServoAp = 102,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_ServoAi = 103,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            StartRecDelayInSecond = 104,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_TwoStep = 105,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            ClockSyncProfile = 106,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable = 107,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_TTL = 108,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec = 109,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Port1Mode = 110,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Port2Mode = 111,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig = 112,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_ChargerVoltageMv = 113,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_ChargerBatteryFullShutdownDelaySec = 114,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_BatteryChargingIntervalSec = 115,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_BatteryPerPackCapacityMAh = 116,
            /// <summary>
            /// The per-port PTP members from 117 to 122 are all Star types. Latencies are unsigned
            /// UInt16Star, while asymmetry is Int16Star and link delay is Int32Star. A port's delay
            /// offsets can therefore be negative while its latencies cannot.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            PTP_BoundaryClockPortMode = 117,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PTP_PortInboundLatencyNanoSec = 118,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PTP_PortOutboundLatencyNanoSec = 119,
            [AttributeDataTypes(AttributeDataTypes.Int16Star)]
            PTP_PortAsymDelayNanoSec = 120,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            PTP_PortDebugFlags = 121,
            [AttributeDataTypes(AttributeDataTypes.Int32Star)]
            PortsLinkDelayNanoSec = 122,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_DiagnosticsCF = 123,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_ExtSensorsCF = 124,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryLowHighSoCThreshold = 125,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            S6DB_External6DOFTempOffsetAndCF = 126,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]
            S6DB_BatteryCellsPerPack = 127,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6DB_OperationChargeCurrentmA = 128,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6DB_PortsPowerOnDelayMsec = 129,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            KeepAliveAndHeartBeatPeriodConfig = 130,
            /// <summary>
            /// With a nanosecond unit in a UInt32, the largest value, 4,294,967,295, is about 4.29
            /// seconds. EventInputDelayNanoSec at 109 has the same bound.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec = 131,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            SA_OperationInputPowerThreshold = 132,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec = 133,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec = 134,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_StatusLineConfiguration = 135,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogAnnounceInterval = 136,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogDelayReqInterval = 137,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_LogSyncInterval = 138,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Priority1 = 139,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            PTP_Priority2 = 140,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            S6DB_FuelGaugeRsenseScaleFactor = 141,
            /// <summary>
            /// This threshold is UInt32, while SA_OperationInputPowerThreshold at 132 is
            /// Float32Star and InputVoltageScaleFactor is Float32. It holds only whole numbers,
            /// such as 11 but not 11.5.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts = 142,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor = 143,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec = 144,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigCGDPSendIntervalMsec = 145,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB = 146,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_FastBootEnable = 147,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly = 148,
            /// <summary>
            /// The streaming address is Ascii like the static address members, unlike the
            /// UInt16Star buffer configuration that follows it.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            S6A_IrigStreamingIpAddr = 149,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig = 150,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL = 151,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile = 152,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting = 153,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec = 154,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings = 155,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum = 156,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6DBbaseEnvTempLoggingConfig = 157,
            /// <summary>
            /// The PPRO members at 158 to 161, 163 and 164 are all Star types. They use Float32Star
            /// for correction factors, offsets, limits and sleep configuration, UInt16Star for
            /// temperature-range charging currents, and UInt32Star for configuration.
            /// S6A_Irig106ConfigAssist sits between them at 162.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsCF = 158,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsOFFSET = 159,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PPRO_TempRangeOnChargingCurrentmA = 160,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            PPRO_Limit = 161,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6A_Irig106ConfigAssist = 162,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            PPRO_Config = 163,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            PPRO_Sleep_Config = 164,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters = 165,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings = 166,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff = 167,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig = 168,
            /// <summary>
            /// The last two members are Ascii, so even the member named as a list is a single text
            /// value rather than a Star type. 170 is the highest value in use.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            EthRecordingMcAddrList = 169,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr = 170,
        }
    }
}
