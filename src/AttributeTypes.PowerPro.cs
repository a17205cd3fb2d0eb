/*
 * Maps each numeric system attribute id to a name and, through an AttributeDataTypes tag on every
 * member, to the data type its value is cast as. The enum has a ushort base, so
 * (ushort)SystemAttributesPowerPro.BootCount gives 13, and casting the ushort 13 back gives
 * BootCount. Ids run from 0 to 170, one per member with no gaps or repeats, and each is written
 * out explicitly. Because of this, adding a member leaves the others alone, but changing a number
 * changes which attribute that name refers to. Being nested in the partial class, the enum is
 * reached as AttributeTypes.SystemAttributesPowerPro.
 */
namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Determines how the Attributes values are cast a structure.
    /// </summary>
    public partial class AttributeTypes
    {
        /// <summary>
        /// Enumerated list of Attributes used by the PowerProII Charger.
        /// </summary>
        public enum SystemAttributesPowerPro : ushort
        {
            /// <summary>
            /// Ascii members carry text. The tag does not give a length, and only some trailing
            /// comments do, such as 32 characters for FlashSerialNumber, so the tag fixes the kind
            /// of value but not its size.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]  // char
            SerialNumber = 0,
            /// <summary>
            /// UInt8 members hold a single unsigned byte, so any value outside 0 to 255 cannot be
            /// stored in them.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)]  // UInt8
            Type = 1,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]  // UInt8
            FlashTechnology = 2,
            /// <summary>
            /// A byte count needs 64 bits once it passes 4294967295, the UInt32 ceiling. For
            /// example, 8 GiB is 8589934592 bytes, which only this width holds.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt64)] // UInt64
            FlashSizeBytes = 3,
            [AttributeDataTypes(AttributeDataTypes.Ascii)]  // char*32
            FlashSerialNumber = 4,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            MaximumSampleRate = 5,
            /// <summary>
            /// Float32 members are single-precision floats with about seven significant decimal
            /// digits. A factor such as 1.0000001 is about the finest step they can keep near 1.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32)] // Float
            TemperatureCalibrationScaleFactor = 6,
            /// <summary>
            /// The offset is unsigned, so it ranges from 0 to 65535 and cannot hold a negative
            /// correction.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            TemperatureCalibrationOffset = 7,
            /// <summary>
            /// The event counters use three widths: TotalEventsStored is UInt16 (up to 65535),
            /// MaxEvent at id 20 is UInt8 (up to 255), and TotalEventToDate at id 64 is UInt32.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            TotalEventsStored = 8,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            USBHubSpeed = 9,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            USBBoostUp = 10,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            USBBoostDown1 = 11,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            USBBoostDown2 = 12,
            /// <summary>
            /// BootCount is UInt32, so it reaches 4294967295 before it can no longer grow within
            /// the type.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            BootCount = 13,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            StartRecordPolarity = 14,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            TriggerPolarity = 15,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            AutoArmed = 16,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            AutoArmError = 17,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            AutoDiagnosticLevel = 18,
            /// <summary>
            /// Like FlashSizeBytes, this is tagged UInt64, so it needs eight bytes when it is read.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt64)] // UInt64
            AttributeStoreBlocks = 19,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            MaxEvent = 20,
            /// <summary>
            /// Although the trailing comment describes 32 UInt8 elements, the tag is Ascii, so the
            /// value is cast as text.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)]  // UInt8*32
            OEMAppId = 21,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            MaxSLICEEnable = 22,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            SLICECountOnStack = 23,
            [AttributeDataTypes(AttributeDataTypes.Float32)] // Float
            InputVoltageScaleFactor = 24,
            [AttributeDataTypes(AttributeDataTypes.Float32)] // Float
            BatteryVoltageScaleFactor = 25,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            VirtualFlashPageWordSize = 26,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            FPGAVersion = 27,
            /// <summary>
            /// Star types are arrays of the named element type. Float*4 means four floats, which is
            /// 16 bytes at four bytes each.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*4
            VoltageRequirements = 28,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            SmartChargeResistorSetting = 29,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            Debug_BlipID = 30,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]  // UInt8
            AutoReArm = 31,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]  // UInt8      
            BaseType = 32,
            /// <summary>
            /// Eight UInt8 elements make this value eight bytes long. The count lives only in the
            /// trailing comment, not in the tag.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]  // UInt8*8      
            DefaultSliceModuleTypeMIF = 33,
            /// <summary>
            /// The name counts in 100 ms steps, so a value of 25 would be 2.5 seconds. The UInt16
            /// tag caps it at 65535 steps, or 6553.5 seconds.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)]  // UInt16    
            StatusLineCheckDelay100MsecCount = 34,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]  // UInt16   
            RearmDelay100MsecCount = 35,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]  // UInt8*20     
            SliceModuleFirmwareUpgradeMode = 36,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)]  // UInt8*8 	
            BaseFirmwareBuildID = 37,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16      
            BaseFirmwareCRC16 = 38,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16      
            SliceFirmwareFileID = 39,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16      
            CurrentConfigFileID = 40,
            /// <summary>
            /// As a UInt16 in milliseconds, the longest interval this and ArmDiagCheckInternalMS
            /// can hold is 65535 ms, just over 65 seconds.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16      
            IdleDiagCheckInternalMS = 41,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16      
            ArmDiagCheckInternalMS = 42,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8  
            BaseHardwareRevision = 43,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8  
            ExternalRTC = 44,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32  
            mspRTCcounter = 45,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16  
            reSyncADC = 46,
            /// <summary>
            /// The tag says this is a UInt16 array, but neither it nor the trailing comment states
            /// how many elements it has.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*
            DbgCurrentPrevArmSysAttrBlkPage = 47,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8 
            PostEventCheckAll = 48,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            MinimumSampleRate = 49,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*4
            HalfBridgeResistance = 50,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            BypassUSBHubTimeoutSec = 51,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            USBDetectionPullDownEnable = 52,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)] // UInt8*8  
            StackBootloaderVersion = 53,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8 
            AutoArmRepeatEnable = 54,
            /// <summary>
            /// At 64 characters, this is one of the longest text values, the same size as
            /// AutoDiscoveryConfig at id 80.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char *64 
            EngrNote = 55,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            AutoReArmOnOverrideEnable = 56,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            AutoReArmOnOverrideDisable = 57,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*4
            SquibPowerSupplyLimits = 58,
            /// <summary>
            /// As a day count in a UInt16, the value stops at 65535 days, which is roughly 179
            /// years.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            CalibrationDaysSince1970_01_01 = 59,
            [AttributeDataTypes(AttributeDataTypes.Float32)] // Float
            TomShutdownInputPowerThreshold = 60,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            ArmDisableStartShortCheck = 61,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            ArmDisableTriggerShortCheck = 62,
            /// <summary>
            /// Seven UInt16 elements make 14 bytes.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*7
            TomCapDischargeModeStatistic = 63,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            TotalEventToDate = 64,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            SystemID = 65,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*32
            SystemLocation = 66,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_ClockType = 67,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_DelayMechanism = 68,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            udpAlignOnPpsEnable = 69,
            /// <summary>
            /// Int32 is signed, so the adjustment can range from -2147483648 to 2147483647. It is
            /// the first signed member in the list.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)] // Int32
            PTP_FrequencyAdjustment = 70,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            PTP_ClockUpdateThresholdMicroSec = 71,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            PTP_SyncThresholdMircoSec = 72,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            LinkSpeed = 73,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            DHCP = 74,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            StaticIpAddress = 75,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            StaticIpMask = 76,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            StaticIpGateWay = 77,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            StaticIpDNS = 78,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            MacAddr = 79,
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*64
            AutoDiscoveryConfig = 80,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            TrueCirBufferModeMaxSampleRate = 81,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            AdcPTP1588ClkSyncEnable = 82,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            AdminMode = 83,
            /// <summary>
            /// Reserved members still take an id and a tag, which keeps every later id in its
            /// place.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32)] // Int32
            PTP_Reserved_int32_1 = 84,
            [AttributeDataTypes(AttributeDataTypes.Int32)] // Int32
            PTP_Reserved_int32_2 = 85,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            LoggingLevel32BitMask = 86,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            LoggingRingBufferSizeKB = 87,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_PPSConfigEnable = 88,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            HttpEnable = 89,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            HttpPortNumber = 90,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            LedBehaviorBitMask = 91,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_Reserved_U16_1 = 92,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_Reserved_U16_2 = 93,
            /// <summary>
            /// Int16 members are signed and range from -32768 to 32767, unlike the UInt16 reserved
            /// slots on either side of them.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int16)] // Int16
            PTP_Reserved_int16_1 = 94,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            PTP_Reserved_U32_1 = 95,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_Reserved_U16_3 = 96,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            PTP_Reserved_U16_4 = 97,
            [AttributeDataTypes(AttributeDataTypes.Int16)] // Int16
            PTP_Reserved_int16_2 = 98,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            PTP_Reserved_U32_2 = 99,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_DisplayStats = 100,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_DomainNumber = 101,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_ServoAp = 102,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_ServoAi = 103,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            StartRecDelayInSecond = 104,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_TwoStep = 105,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            ClockSyncProfile = 106,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            GPSTimeLeapRemoveEnable = 107,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_TTL = 108,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            EventInputDelayNanoSec = 109,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_Port1Mode = 110,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_Port2Mode = 111,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            LowRatePageCompletionConfig = 112,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            ChargerVoltageMv = 113,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            ChargerBatteryFullShutdownDelaySec = 114,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            BatteryChargingIntervalSec = 115,
            [AttributeDataTypes(AttributeDataTypes.UInt16)] // UInt16
            BatteryPerPackCapacityMAh = 116,
            /// <summary>
            /// The per-port arrays from id 117 to 122 are tagged with element types only. No
            /// element count is given in their trailing comments.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)] // UInt8*
            PTP_BoundaryClockPortMode = 117,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*
            PTP_PortInboundLatencyNanoSec = 118,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*
            PTP_PortOutboundLatencyNanoSec = 119,
            /// <summary>
            /// This is the only Int16 array. Signed elements let the delay take negative values,
            /// while the latency arrays beside it are unsigned.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int16Star)] // Int16*
            PTP_PortAsymDelayNanoSec = 120,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)] // UInt32*
            PTP_PortDebugFlags = 121,
            /// <summary>
            /// An Int32 array allows negative values in each element.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Int32Star)] // Int32*
            PortsLinkDelayNanoSec = 122,
            /// <summary>
            /// The trailing comments on the S6DB float arrays give their sizes: three floats (12
            /// bytes) here and two at id 124.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*3
            S6DB_DiagnosticsCF = 123,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*2
            S6DB_ExtSensorsCF = 124,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*2
            BatteryLowHighSoCThreshold = 125,
            /// <summary>
            /// Twelve Float32 elements, at four bytes each, make 48 bytes, the largest float array
            /// with a stated count.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*12
            S6DB_External6DOFTempOffsetAndCF = 126,
            [AttributeDataTypes(AttributeDataTypes.UInt8Star)] // UInt8*
            BatteryCellsPerPack = 127,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*
            PPRO_OperationChargeCurrentmA = 128,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)] // UInt16*
            S6DB_PortsPowerOnDelayMsec = 129,
            [AttributeDataTypes(AttributeDataTypes.UInt32)] // UInt32
            KeepAliveAndHeartBeatPeriodConfig = 130,
            /// <summary>
            /// From here on, some members have no trailing comment. The tag is then the only
            /// statement of the value's type. As a UInt32 in nanoseconds, this value tops out near
            /// 4.29 seconds.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec = 131,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)] // Float*4
            SA_OperationInputPowerThreshold = 132,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec = 133,
            [AttributeDataTypes(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec = 134,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6DB_StatusLineConfiguration = 135,
            /// <summary>
            /// The PTP log intervals and priorities from id 136 to 140 are unsigned bytes, so each
            /// ranges from 0 to 255.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_LogAnnounceInterval = 136,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_LogDelayReqInterval = 137,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_LogSyncInterval = 138,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_Priority1 = 139,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            PTP_Priority2 = 140,
            [AttributeDataTypes(AttributeDataTypes.Float32)]
            FuelGaugeRsenseScaleFactor = 141,
            /// <summary>
            /// Because it is tagged UInt32, this threshold is stored as a whole number and cannot
            /// hold a fractional voltage.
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
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            S6A_FastBootEnable = 147,
            [AttributeDataTypes(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly = 148,
            /// <summary>
            /// Like the other Char*20 members, this address is held as text of up to 20 characters
            /// rather than as raw bytes.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            S6A_IrigStreamingIpAddr = 149,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig = 150,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            S6A_IrigUdpStreamTTL = 151,
            [AttributeDataTypes(AttributeDataTypes.UInt8)] // UInt8
            SA_UdpStreamProfile = 152,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting = 153,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec = 154,
            /// <summary>
            /// This is an array of UInt32 values, but its element count is not recorded in the tag
            /// or a comment.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings = 155,
            [AttributeDataTypes(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum = 156,
            [AttributeDataTypes(AttributeDataTypes.UInt16Star)]
            PPRObaseEnvTempLoggingConfig = 157,
            /// <summary>
            /// The DiagnosticsCF and DiagnosticsOFFSET members are separate float arrays with
            /// neighbouring ids, 158 and 159.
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
            /// <summary>
            /// Like PPRO_Config at id 163 and DspFilterAndStreamWhileRecordConfig at id 168, this
            /// is a UInt32 array.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters = 165,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings = 166,
            [AttributeDataTypes(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff = 167,
            [AttributeDataTypes(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig = 168, 
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            EthRecordingAddr = 169,
            /// <summary>
            /// This is the last member, with id 170 and no trailing comma. A new member would need
            /// a comma here and, to keep the ids contiguous, the id 171.
            /// </summary>
            [AttributeDataTypes(AttributeDataTypes.Ascii)] // Char*20
            AutoArmMulticastAddr = 170
        }
    }
}
