using System;
using System.Collections.Generic;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        /// <summary>
        /// System attribute type definition for SLICE 6 firmware 
        /// </summary>
        public enum SystemAttributesSLICE6 : ushort
        {
            /// <summary> "SerialNumberDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            SerialNumber = 0,
            /// <summary> "TypeDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            Type = 1,
            /// <summary> "FlashTechnologyDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            FlashTechnology = 2,
            /// <summary> "FlashSizeBytesDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt64)]
            FlashSizeBytes = 3,
            /// <summary> "FlashSerialNumberDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            FlashSerialNumber = 4,
            /// <summary> "MaximumSamplingRateDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            MaximumSampleRate = 5,
            /// <summary> "TemperatureCalibrationScaleFactorDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32)]
            TemperatureCalibrationScaleFactor = 6,
            /// <summary> "TemperatureCalibrationOffsetDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            TemperatureCalibrationOffset = 7,
            /// <summary> "TotalEventsStoredDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            TotalEventsStored = 8,
            /// <summary> "USBHubSpeedDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            USBHubSpeed = 9,
            /// <summary> "USBBoostUpDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            USBBoostUp = 10,
            /// <summary> "USBBoostDown1Default"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            USBBoostDown1 = 11,
            /// <summary> "USBBoostDown2Default"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            USBBoostDown2 = 12,
            /// <summary> "BootCountDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            BootCount = 13,
            /// <summary> "StartRecordPolarityDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            StartRecordPolarity = 14,
            /// <summary> "TriggerPolarityDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            TriggerPolarity = 15,
            /// <summary> "AutoArmedDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AutoArmed = 16,
            /// <summary> "AutoArmErrorDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            AutoArmError = 17,
            /// <summary> "AutoDiagnosticLevelDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            AutoDiagnosticLevel = 18,
            /// <summary> "AttributeStoreBlocksDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt64)]
            AttributeStoreBlocks = 19,
            /// <summary> "MaxEventLimit"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            MaxEvent = 20,
            /// <summary> "OEMIdStringDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            OEMAppId = 21,
            /// <summary> "Max SLICE Enable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            MaxSLICEEnable = 22,
            /// <summary> "SLICE Count On Stack"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            SLICECountOnStack = 23,
            /// <summary> "InputVoltageScaleFactorDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32)]
            InputVoltageScaleFactor = 24,
            /// <summary> "BatteryVoltageScaleFactorDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32)]
            BatteryVoltageScaleFactor = 25,
            /// <summary> "VirtualFlashPageWordSizeDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            VirtualFlashPageWordSize = 26,
            /// <summary> "FPGAVersionDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            FPGAVersion = 27,
            /// <summary> "VoltageRequirementsDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32Star)]
            VoltageRequirements = 28,
            /// <summary> "SmartChargeResistorDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            SmartChargeResistorSetting = 29,
            /// <summary> "Debug_BlipID"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            Debug_BlipID = 30,
            /// <summary> "Auto re-arm Default"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AutoReArm = 31, 
            /// <summary> "Base type"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            BaseType = 32, 
            /// <summary> "DefaultSliceModuleTypeMIF"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8Star)]
            DefaultSliceModuleTypeMIF = 33, 
            /// <summary> "StatusLineCheckDelay100MsecCount"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            StatusLineCheckDelay100MsecCount = 34, 
            /// <summary> "RearmDelay100MsecCount"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            RearmDelay100MsecCount = 35, 
            /// <summary> "SliceModuleFirmwareUpgradeMode"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8Star)]
            SliceModuleFirmwareUpgradeMode = 36, 
            /// <summary> "BaseFirmwareBuildID"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8Star)]
            BaseFirmwareBuildID = 37, 
            /// <summary> "BaseFirmwareCRC16"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            BaseFirmwareCRC16 = 38, 
            /// <summary> "SliceFirmwareFileID"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            SliceFirmwareFileID = 39, 
            /// <summary> "CurrentConfigFileID"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            CurrentConfigFileID = 40, 
            /// <summary> "IdleDiagCheckInternalMS"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            IdleDiagCheckInternalMS = 41, 
            /// <summary> "ArmDiagCheckInternalMS"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            ArmDiagCheckInternalMS = 42, 
            /// <summary> "BaseHardwareRevision"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            BaseHardwareRevision = 43,
            /// <summary> "External RTC"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            ExternalRTC = 44,
            /// <summary> "mspRTC counter"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            mspRTCcounter = 45,
            /// <summary> "reSyncADC"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            reSyncADC = 46, 
            /// <summary> "DbgCurrentPrevArmSysAttrBlkPage"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16Star)]
            DbgCurrentPrevArmSysAttrBlkPage = 47,
            /// <summary> "Post-Event Check Repeat (Y/N)"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PostEventCheckAll = 48, 
            /// <summary> "Minimum Sampling Rate"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            MinimumSampleRate = 49, 
            /// <summary> "HalfBridgeResistance"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                       RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32Star)]
            HalfBridgeResistance = 50, 
            /// <summary> "BypassUSBHubTimeoutSec"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                       RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            BypassUSBHubTimeoutSec = 51, 
            /// <summary> "USBDetectionPullDown Enable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                      RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            USBDetectionPullDownEnable = 52, 
            /// <summary> "StackBootloaderVersionDefault"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                      RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8Star)]
            StackBootloaderVersion = 53, 
            /// <summary> "AutoArmRepeatEnable (Y/N)"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                     RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AutoArmRepeatEnable = 54, 
            /// <summary> "EngrNote"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                     RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            EngrNote = 55, 
            /// <summary> "AutoReArmOnOverrideEnable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideEnable = 56, 
            /// <summary> "AutoReArmOnOverrideDisable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AutoReArmOnOverrideDisable = 57, 
            /// <summary> "SquibPowerSupplyLimits"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32Star)]
            SquibPowerSupplyLimits = 58, 
            /// <summary> "CalibrationDaysSince1970_01_01"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            CalibrationDaysSince1970_01_01 = 59, 
            /// <summary> "TomShutdownInputPowerThreshold"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Float32)]
            TomShutdownInputPowerThreshold = 60, 
            /// <summary> "ArmDisableStartShortCheck"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            ArmDisableStartShortCheck = 61, 
            /// <summary> "ArmDisableTriggerShortCheck"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                               RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            ArmDisableTriggerShortCheck = 62, 
            /// <summary> "TomCapDischargeModeStatistic"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16Star)]
            TomCapDischargeModeStatistic = 63, 
            /// <summary> "TotalEventToDate"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            TotalEventToDate = 64,

            /// <summary> "System ID"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            SystemID = 65,
            /// <summary> "System Location"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            SystemLocation = 66,
            /// <summary> "PTP Clock Type"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_ClockType = 67,
            /// <summary> "PTP Delay Mechanism"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_DelayMechanism = 68,
            /// <summary> "udpAlignOnPpsEnable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            udpAlignOnPpsEnable = 69,
            /// <summary> "PTP Frequency Adjustment"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Int32)]
            PTP_FrequencyAdjustment = 70,
            /// <summary> "PTP Clock Update Threshold (MicroSec)"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ClockUpdateThresholdMicroSec = 71,
            /// <summary> "PTP Sync Threshold (MircoSec)"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_SyncThresholdMircoSec = 72,
            /// <summary> "Port Link Speed"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            LinkSpeed = 73,
            /// <summary> "DHCP"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            DHCP = 74,
            /// <summary> "Static IP"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpAddress = 75,
            /// <summary> "Static Netmask"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpMask = 76,
            /// <summary> "Static Gateway"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpGateWay = 77,
            /// <summary> "Static DNS Server"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            StaticIpDNS = 78,
            /// <summary> "MAC Address"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            MacAddr = 79,
            /// <summary> "Auto Discovery"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Ascii)]
            AutoDiscoveryConfig = 80,

            /// <summary> "True Cir Buffer Mode Max Sample Rate"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            TrueCirBufferModeMaxSampleRate = 81,

            /// <summary> "adcPtp1588Enable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            AdcPTP1588ClkSyncEnable = 82,

            /// <summary> "AdminMode"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            AdminMode = 83,

            /// <summary> "PTP_Reserved_int32_1"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Int32)]
            PTP_Reserved_int32_1 = 84,

            /// <summary> "PTP_Reserved_int32_2"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                              RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Int32)]
            PTP_Reserved_int32_2 = 85,
            /// <summary> "LoggingLevel32BitMask"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            LoggingLevel32BitMask = 86,
            /// <summary> "LoggingRingBufferSizeKB"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            LoggingRingBufferSizeKB = 87,
            /// <summary> "PTP_PPSConfigEnable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_PPSConfigEnable = 88,
            /// <summary> "HTTP_AutoEnable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            HttpEnable = 89,
            /// <summary> "HTTP_PortNumber"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            HttpPortNumber = 90,
            /// <summary> "LedBehaviorBitMask"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            LedBehaviorBitMask = 91,

            /// <summary> "PTP_Reserved_U16_1"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_1 = 92,
            /// <summary> "PTP_Reserved_U16_2"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_2 = 93,
            /// <summary> "PTP_Reserved_int16_1"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Int16)]
            PTP_Reserved_int16_1 = 94,
            /// <summary> "PTP_Reserved_U32_1"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_1 = 95,
            /// <summary> "PTP_Reserved_U16_3"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_3 = 96,
            /// <summary> "PTP_Reserved_U16_4"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            PTP_Reserved_U16_4 = 97,
            /// <summary> "PTP_Reserved_int16_2"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.Int16)]
            PTP_Reserved_int16_2 = 98,
            /// <summary> "PTP_Reserved_U32_2"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            PTP_Reserved_U32_2 = 99,
            /// <summary> "PTP_DisplayStats"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_DisplayStats = 100,
            /// <summary> "PTP_DomainNumber"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_DomainNumber = 101,
            /// <summary> "PTP_ServoAp"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_ServoAp = 102,
            /// <summary> "PTP_ServoAi"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_ServoAi = 103,
            /// <summary> "StartRecDelayInSecond "
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            StartRecDelayInSecond = 104,
            /// <summary> "PTP_TwoStep"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_TwoStep = 105,
            /// <summary> "ClockSyncProfile"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            ClockSyncProfile = 106,
            /// <summary> "GPSTimeLeapRemoveEnable"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            GPSTimeLeapRemoveEnable = 107,
            /// <summary> "PTP_TTL"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_TTL = 108,

            /// <summary> "EventInputDelayNanoSec"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt32)]
            EventInputDelayNanoSec = 109,
            /// <summary> "PTP_Port1Mode"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_Port1Mode = 110,
            /// <summary> "PTP_Port2Mode"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt8)]
            PTP_Port2Mode = 111,
            /// <summary> "LowRatePageCompletionConfig"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            LowRatePageCompletionConfig = 112,
            /// <summary> "S6DB_ChargerVoltageMv"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_ChargerVoltageMv = 113,
            /// <summary> "S6DB_ChargerBatteryFullShutdownDelaySec"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_ChargerBatteryFullShutdownDelaySec = 114,
            /// <summary> "S6DB_BatteryChargingIntervalSec"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_BatteryChargingIntervalSec = 115,
            /// <summary> "S6DB_BatteryPerPackCapacityMAh"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(
                RALMEDEX.DASLib.Command.SLICE.AttributeTypes.AttributeDataTypes.UInt16)]
            S6DB_BatteryPerPackCapacityMAh = 116,

            /// <summary> "PTP Boundary Clock mode"
            /// </summary>
            [AttributeTypes.AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            PTP_BoundaryClockPortMode = 117,
            /// <summary> "PTP_PortInboundLatencyNanoSec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PTP_PortInboundLatencyNanoSec = 118,
            /// <summary> "PTP_PortOutboundLatencyNanoSec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PTP_PortOutboundLatencyNanoSec = 119,
            /// <summary> "PTP_PortAsymDelayNanoSec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int16Star)]
            PTP_PortAsymDelayNanoSec = 120,
            /// <summary> "PTP_PortDebugFlags"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            PTP_PortDebugFlags = 121,
            /// <summary> "PTP_PortsLinkDelayNanoSec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Int32Star)]
            PortsLinkDelayNanoSec = 122,
            /// <summary> "S6DB_DiagnosticsCF"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_DiagnosticsCF = 123,
            /// <summary> "S6DB_ExtSensorsCF"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_ExtSensorsCF = 124,
            /// <summary> "BatteryLowHighSoCThreshold"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowHighSoCThreshold = 125,
            /// <summary> "S6DB_External6DOFTempOffsetAndCF"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            S6DB_External6DOFTempOffsetAndCF = 126,
            /// <summary> "S6DB_BatteryCellsPerPack"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8Star)]
            S6DB_BatteryCellsPerPack = 127,
            /// <summary> "S6DB_OperationChargeCurrentmA"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_OperationChargeCurrentmA = 128,
            /// <summary> "S6DB_PortsPowerOnDelayMsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DB_PortsPowerOnDelayMsec = 129,
            /// <summary> "udpStreamingHrtbtPeriodConfig"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            KeepAliveAndHeartBeatPeriodConfig = 130,
            /// <summary> "StartInputDelayNanoSec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            StartInputDelayNanoSec = 131,
            /// <summary> "SA_OperationInputPowerThreshold"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            SA_OperationInputPowerThreshold = 132,
            /// <summary> "PTP_PPSOutputPulseWidthNsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_PPSOutputPulseWidthNsec = 133,
            /// <summary> "PTP_TriggerOutputPulseWidthNsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_TriggerOutputPulseWidthNsec = 134,
            /// <summary> "Status Line Configuratio"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6DB_StatusLineConfiguration = 135,
            /// <summary> "PTP_LogAnnounceInterval"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogAnnounceInterval,
            /// <summary> "PTP_LogDelayReqInterval"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogDelayReqInterval,
            /// <summary> "PTP_LogSyncInterval"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_LogSyncInterval,
            /// <summary> "PTP_Priority1"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority1,
            /// <summary> "PTP_Priority2"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            PTP_Priority2,
            /// <summary> "S6DB_FuelGaugeRsenseScaleFactor"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            S6DB_FuelGaugeRsenseScaleFactor,
            /// <summary> "EthernetShutDownLowPowerThresholdVolts"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            EthernetShutDownLowPowerThresholdVolts, //142
            /// <summary> "HalfBridgePlusG5CorrectionFactor"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32)]
            HalfBridgePlusG5CorrectionFactor, //143
            /// <summary> "PTP_ADCTimeStampResyncIntervalMsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32)]
            PTP_ADCTimeStampResyncIntervalMsec,   //144          
            /// <summary> "S6A_IrigCGDPSendIntervalMsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigCGDPSendIntervalMsec,         //145
            /// <summary> "S6A_DownloadStreamThrottleMsecPerMB"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_DownloadStreamThrottleMsecPerMB,   //146
            /// <summary> "S6A_FastBootEnable"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_FastBootEnable,				//  147
            /// <summary> "S6A_DeviceStreamingOnly"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_DeviceStreamingOnly,		//	148
            /// <summary> "S6A_IrigStreamingIpAddr"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            S6A_IrigStreamingIpAddr,		//	149
            /// <summary> "S6A_IrigStreamBufferConfig"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_IrigStreamBufferConfig,		//	150
            /// <summary> "udpIrigStreamTTL"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            S6A_IrigUdpStreamTTL,			//	151
            /// <summary> "udpStreamProfile"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt8)]
            SA_UdpStreamProfile,			//	152
            /// <summary> "SA_IrigBSyncCfgSetting"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            SA_IrigBSyncCfgSetting,			//	153
            /// <summary> "S6A_IrigTimeDataPacketIntervalMsec"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigTimeDataPacketIntervalMsec,	//154
            /// <summary> "S6A_GpsCanUARTSettings"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            S6A_GpsCanUARTSettings,				//155
            /// <summary> "S6A_IrigStreamPayLoadChecksum"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16)]
            S6A_IrigStreamPayLoadChecksum,		//156
            /// <summary> "S6DBbaseEnvTempLoggingConfig"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6DBbaseEnvTempLoggingConfig,		//157
            /// <summary> "PPRO_DiagnosticsCF"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsCF,					//158
            /// <summary> "PPRO_DiagnosticsOFFSET"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_DiagnosticsOFFSET,				//159
            /// <summary> "PPRO_TempRangeOnChargingCurrentmA"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            PPRO_TempRangeOnChargingCurrentmA,	//160
            /// <summary> "PPRO_Limit"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Limit,							//161
            /// <summary> "S6A_Irig106ConfigAssist"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt16Star)]
            S6A_Irig106ConfigAssist,			//162
            /// <summary> "PPRO_Config"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            PPRO_Config,						//163
            /// <summary> "PPRO_Sleep_Config"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            PPRO_Sleep_Config,					//164
            /// <summary> "TmnsPcmParameters"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            TmnsPcmParameters,					//165
            /// <summary> "BatteryBalanceSettings"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryBalanceSettings,				//166
            /// <summary> "BatteryLowOutputOff"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Float32Star)]
            BatteryLowOutputOff,				//167
            /// <summary> "DspFilterAndStreamWhileRecordConfig"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.UInt32Star)]
            DspFilterAndStreamWhileRecordConfig,//168
            /// <summary> "EthRecordingAddr"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            EthRecordingAddr,                   //169
            /// <summary> "AutoArmMulticastAddr"
            /// </summary>
            [AttributeDataTypesAttribute(AttributeDataTypes.Ascii)]
            AutoArmMulticastAddr,               //170
        }
    }
}
