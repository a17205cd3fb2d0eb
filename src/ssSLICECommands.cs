using System;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Switches class to allow for user friendly switch name lists.
    /// </summary>
    public class Switches
    {
        /// <summary>
        /// BaseSwitches class to allow for user friendly base switch name lists.
        /// Note that the values in the switch name lists are not necessarily the switch values required for communication over a Communication packet,
        /// but are converted to a compatible command set in the commands. The desire was to allow for ease of user understanding of what was
        /// being set in the Client and Emulation software applications.
        /// 
        /// This class contains constants to indentify various settings for a SLICE Base.
        /// </summary>
        public enum BaseSwitches : byte
        {
            /// <summary>
            /// Power Led Blue (not used in firmware)
            /// </summary>
            PowerLedBlue = 1,
            /// <summary>
            /// Power Led Green
            /// </summary>
            PowerLedGreen = 2,
            /// <summary>
            /// Power Led Red (not used in firmware
            /// </summary>
            PowerLedRed = 3,
            /// <summary>
            /// Power Led Blink (not used)
            /// </summary>
            PowerLedBlink = 4,
            /// <summary>
            /// Status Led Blue (not used in firmware)
            /// </summary>
            StatusLedBlue = 5,
            /// <summary>
            /// Status Led green (not used in firmware)
            /// </summary>
            StatusLedGreen = 6,
            /// <summary>
            /// Status Led Red (not used in firmware)
            /// </summary>
            StatusLedRed = 7,
            /// <summary>
            /// Status Led (not used in firmware)
            /// </summary>
            StatusLedBlink = 8,
            /// <summary>
            /// Set or Unset the SLICE Bus Power. When set, power is provided to the downstream units.
            /// When turned off and self power is off, will power off the Base.
            /// </summary>
            SLICEBusPower = 9,
            /// <summary>
            /// Trigger Out (not used, not connected)
            /// </summary>
            TriggerOut = 10,
            /// <summary>
            /// Start Record Out (not used, not connected)
            /// </summary>
            StartRecordOut = 11,
            /// <summary>
            /// SD Power Enable, turn enable or disable the SD Card power. Always on in current hardware state.
            /// </summary>
            SDPowerEnable = 12,
            /// <summary>
            /// Force Status (not used, not connected)
            /// </summary>
            ForceStatus = 13,
            /// <summary>
            /// Status Monitor (not used, not connected)
            /// </summary>
            StatusMonitor = 14,
            /// <summary>
            /// Charge Power, to enable or Disable the Battery Charger.
            /// </summary>
            ChargePower = 15,
            /// <summary>
            /// Backup Power (not used. not connected)
            /// </summary>
            BackupPower = 16,
            /// <summary>
            /// Charge Status, used to read back the battery charger state to determine if the battery is currently charging. Not a writeable field
            /// since battery PS determines the charge state.
            /// </summary>
            ChargeStatus = 17,
            /// <summary>
            /// On Override (not used, not connected)
            /// </summary>
            OnOverride = 18,
            /// <summary>
            /// Power Led All (not used in firmware)
            /// </summary>
            PowerLedAll = 19,
            /// <summary>
            /// Status Led All (not used in firmware)
            /// </summary>
            StatusLedAll = 20,
            /// <summary>
            /// Squib Channel 1 Green LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Green = 21,
            /// <summary>
            /// Squib Channel 1 Yellow LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware
            /// </summary>
            SquibCh1Yellow = 22,
            /// <summary>
            /// Squib Channel 1 Red LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Red = 23,
            /// <summary>
            /// Squib Channel 2 Green LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Green = 24,
            /// <summary>
            /// Squib Channel 2 Yellow LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Yellow = 25,
            /// <summary>
            /// Squib Channel 2 Red LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Red = 26,
            /// <summary>
            /// Squib Channel 3 Green LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// </summary>
            SquibCh3Green = 27,
            /// <summary>
            /// Squib Channel 3 Yellow LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// /// </summary>
            SquibCh3Yellow = 28,
            /// <summary>
            /// Squib Channel 3 Red LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 on physical hardware.
            /// </summary>
            SquibCh3Red = 29,
            /// <summary>
            /// Squib Channel 4 Green LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Green = 30,
            /// <summary>
            /// Squib Channel 4 Yellow LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Yellow = 31,
            /// <summary>
            /// Squib Channel 4 Red LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Red = 32,
            /// <summary>
            /// Squib Kill Power (not used, not connected)
            /// </summary>
            SquibKillPower = 33,
            /// <summary>
            /// Squib Select Channel 1, set or unset, Label C2 (LemoA) in firmware  but is C1 in physical hardware.
            /// </summary>
            SquibSelect_1 = 34,
            /// <summary>
            /// Squib Select Channel 2, set or unset, Label C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibSelect_2 = 35,
            /// <summary>
            /// Squib Select Channel 3, set or unset, Label C4 (LemoC) in firmware but is C3 physical hardware.
            /// </summary>
            SquibSelect_3 = 36,
            /// <summary>
            /// Squib Select Channel 4, set or unset, Label C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibSelect_4 = 37,
            /// <summary>
            /// Squib Sensor ID, Mux0, used to specify bit 0 of the sensor Id.
            /// </summary>
            SquibSensorID_Mux0 = 38,
            /// <summary>
            /// Squib Sensor ID, Mux1, used to specify bit 1 of the sensor Id/
            /// </summary>
            SquibSensorID_Mux1 = 39,
            /// <summary>
            /// Squib Alarm Enable (not used, not connected).
            /// </summary>
            SquibAlarmEnable = 40,
            /// <summary>
            /// Squib Safe Arm, used to set or clear the squib safe arm.
            /// </summary>
            SquibSafeArmSwitch = 41,
            /// <summary>
            /// PPS Output Enable (not used, not connected).
            /// </summary>
            PPSOutputEnable = 42,
            /// <summary>
            /// UARTLoopBackEn, used to set or clear the NLoopback miso and mosi line for UART bus node
            /// </summary>
            UARTLoopBackEn = 43
        }


        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// Note that the values in the switch name lists are not necessarily the switch values required for communication over a Communication packet,
        /// but are converted to a compatible command set in the commands. The desire was to allow for ease of user understanding of what was
        /// being set in the Client and Emulation software applications.
        /// 
        /// This class contains constants to indentify various bridge settings
        /// </summary>
        public enum BridgeSwitches : byte
        {
            /// <summary>
            /// Enable emulation mode, set or clear
            /// </summary>
            EnableEmulation = 0,
            /// <summary>
            /// Indicate how many bridges to use in the emulation, set or clear
            /// </summary>
            EmulationA = 1,
            /// <summary>
            /// Indicate how many bridges to use in the emulation, set or clear
            /// </summary>
            EmulationB = 2,
            /// <summary>
            /// Indicate how many bridges to use in the emulation, set or clear
            /// </summary>
            EmulationC = 3,
            /// <summary>
            /// Enable excitation on first chip
            /// </summary>
            EnableExcitation = 4,
            /// <summary>
            /// Enable Analog Power supply for first chip (unset to disable power to all bridges)
            /// </summary>
            EnableAnalogPowerSupply = 5,
            /// <summary>
            /// Enable the amplifiers for first chip, unset to disable amps for the first chip
            /// </summary>
            EnableAmps = 6,
            /// <summary>
            /// Enable 1 of the buffered bridge ports to 3 V
            /// </summary>
            EnableHalfBridgeCompletionA = 7,
            /// <summary>
            /// Enable 1 of the buffered bridge ports to 3 V
            /// </summary>
            EnableHalfBridgeCompletionB = 8,
            /// <summary>
            /// Enable 1 of the buffered bridge ports to 3 V
            /// </summary>
            EnableHalfBridgeCompletionC = 9,
        }

        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeSwitchesSlice6 : byte
        {
            /// <summary>
            /// Sign, Signal A - Set to invert the sign of positive/neg excitation on output on chip 1, clear to not invert the sign
            /// </summary>
            S6_G_SW_A = 0,
            /// <summary>
            /// Sign, Signal D - Set to invert the sign of positive/neg excitation on output on chip 3, clear to not invert the sign
            /// </summary>
            S6_G_SW_D = 1,
            /// <summary>
            /// The remaining S6 bridge switch names from 2 to 17 have no per-entry notes. The
            /// numbering is continuous from 0 through 23.
            /// </summary>
            S6_IA_EN = 2,
            S6_EXCITE_EN = 3,
            S6_ANALOG_EN = 4,
            /// <summary>
            /// The three mux lines are numbered in descending bit order: MUX_2 is 5 and MUX_0 is 7.
            /// </summary>
            S6_SW_MUX_2 = 5,
            S6_SW_MUX_1 = 6,
            S6_SW_MUX_0 = 7,
            S6_G_SW_E = 8,
            S6_A2_G_SW_C = 9,
            S6_A1_G_SW_F = 10,
            S6_A0_G_SW_B = 11,
            S6_nCS_IA_D = 12,
            S6_nCS_IA_A = 13,
            S6_nCS_IA_E = 14,
            S6_nCS_IA_C = 15,
            S6_nCS_IA_F = 16,
            S6_nCS_IA_B = 17,
            /// <summary>
            /// HalfBridge selection B - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_B = 18,
            /// <summary>
            /// HalfBridge selection F - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_F = 19,
            /// <summary>
            /// HalfBridge selection C - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_C = 20,
            /// <summary>
            /// HalfBridge selection E - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_E = 21,
            /// <summary>
            /// HalfBridge selection A - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_A = 22,
            /// <summary>
            /// HalfBridge selection D - Set for HalfBridge (3V) in current Buffered chip or unset for NoHalfBridge (excitation voltage) in current buffered chip
            /// </summary>
            S6_HALF_BRIDGE_D = 23
        }

        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeSwitchesSlice6ABR : byte
        {
            /// <summary>
            /// Switch names for the S6 ABR bridge, numbered 0 to 23 with no gaps.
            /// </summary>
            S6BR_SIGN_ALL = 0,
            S6BR_GAINF = 1,
            S6BR_SIGPF_DAC = 2,
            S6BR_GAINE = 3,
            S6BR_SIGPE_DAC = 4,
            S6BR_GAIND = 5,
            S6BR_SIGPD_DAC = 6,
            S6BR_GAINC = 7,
            S6BR_EN_EX = 8,
            S6BR_A0_GC = 9,
            S6BR_A1_GC = 10,
            S6BR_A2_GC = 11,
            S6BR_nCS_IA_A = 12,
            S6BR_nCS_IA_B = 13,
            S6BR_nCS_IA_C = 14,
            S6BR_nCS_IA_D = 15,
            S6BR_nCS_IA_E = 16,
            S6BR_nCS_IA_F = 17,
            S6BR_nSHDN = 18,
            S6BR_SIGPA_DAC = 19,
            S6BR_GAINA = 20,
            S6BR_SIGPB_DAC = 21,
            S6BR_GAINB = 22,
            S6BR_SIGPC_DAC = 23
        }

        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeSwitchesSlice6Air : byte
        {
            /// <summary>
            /// Switch names for the S6 Air bridge. Entries 24 to 47 carry a PE2 prefix and 48
            /// onward a BASE or API_BASE prefix.
            /// </summary>
            S6A_A2_GSWC = 0,
            S6A_EN_AC_C = 1,
            S6A_EnDAC_N_C = 2,
            S6A_EnDAC_P_C = 3,
            S6A_EN_HALF_C = 4,
            S6A_EN_IEPE_C = 5,
            S6A_A1_GSWB = 6,
            S6A_EN_AC_B = 7,
            S6A_nCS_IA_A = 8,
            S6A_nCS_IA_B = 9,
            S6A_nCS_IA_C = 10,
            S6A_nCS_IA_D = 11,
            S6A_nCS_IA_E = 12,
            S6A_nCS_IA_F = 13,
            S6A_EN_IEPE_A = 14,
            S6A_EN_HALF_A = 15,
            S6A_EnDAC_P_A = 16,
            S6A_EnDAC_N_A = 17,
            S6A_EN_AC_A = 18,
            S6A_A0_GSWA = 19,
            S6A_EN_IEPE_B = 20,
            S6A_EN_HALF_B = 21,
            S6A_EnDAC_P_B = 22,
            S6A_EnDAC_N_B = 23,
            S6A_PE2_TP504 = 24,
            S6A_PE2_EN_EXCITATION = 25,
            S6A_PE2_nSHDN_AD8231 = 26,
            S6A_PE2_MUX_A = 27,
            S6A_PE2_MUX_B = 28,
            S6A_PE2_MUX_C = 29,
            S6A_PE2_GSWF = 30,
            S6A_PE2_EN_AC_F = 31,
            S6A_PE2_EN_IEPE_D = 32,
            S6A_PE2_EN_HALF_D = 33,
            S6A_PE2_EnDAC_P_D = 34,
            S6A_PE2_EnDAC_N_D = 35,
            S6A_PE2_EN_AC_D = 36,
            S6A_PE2_GSWD = 37,
            S6A_PE2_EN_IEPE_E = 38,
            S6A_PE2_EN_HALF_E = 39,
            S6A_PE2_EnDAC_P_E = 40,
            S6A_PE2_EnDAC_N_E = 41,
            S6A_PE2_EN_AC_E = 42,
            S6A_PE2_GSWE = 43,
            S6A_PE2_EN_IEPE_F = 44,
            S6A_PE2_EN_HALF_F = 45,
            S6A_PE2_EnDAC_P_F = 46,
            S6A_PE2_EnDAC_N_F = 47,
            S6A_BASE_UART_TX_EN = 48,
            S6A_BASE_UART_RX_nEN = 49,
            API_BASE_TP206 = 50,
            API_BASE_TP205 = 51,
            API_BASE_FORCE_HEATER_ON = 52,
            /// <summary>
            /// Value 53 is skipped between API_BASE_FORCE_HEATER_ON (52) and this entry, so these
            /// numbers are not a dense index.
            /// </summary>
            API_BASE_HEATER_ON_EN = 54,
            API_BASE_3P3VM_HOLD_EN = 55,
            API_BASE_AN_DIG_MODE = 56,
            S6A_BASE_IRIG_B_EN = 57,
            S6A_BASE_nRST_ETH = 58,
            S6A_BASE_nRST_FPGA = 59,
            S6A_BASE_EN_24P5VA = 60,
            S6A_BASE_EN_AN_PWR = 61,
            S6A_BASE_FILT_SHDN = 62,
            S6A_BASE_EN_AN = 63,
            S6A_BASE_EN_CLASS1 = 64,
            /// <summary>
            /// 65 is the highest value here. The underlying type is byte, so the list can grow up
            /// to 255.
            /// </summary>
            S6A_BASE_nEN_MUX = 65
        }

        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeSwitchesSliceTC : byte
        {
            /// <summary>
            /// Switch names for the TC board, starting at 0 with no gaps.
            /// </summary>
            API_EXT_PWR1_EN = 0,
            API_EXT_PWR2_EN = 1,
            API_EXT_PWR3_EN = 2,
            UART_TX_EN = 3,
            UART_RX_EN = 4,
            UART_LOOPBACK_EN = 5,
            CAN_STBY = 6,
            /// <summary>
            /// Equals the number of switches before it (0 to 6). It closes the list rather than
            /// naming a switch, and a new switch must go before it with this value moved up.
            /// </summary>
            API_BASE_SW_MAX = 7
        }

        /// <summary>
        /// BridgeSwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeSwitches_SLICE2 : byte
        {
            /// <summary>
            /// Switch names for the SLICE2 bridge. Entries 0 to 53 are named functions. 54 to 101
            /// are two expander banks, PE0 and PE1, each with P00–P07, P10–P17 and P20–P27 (24
            /// lines per bank). DBG_swMax closes the list.
            /// </summary>
            swEnableEmulation = 0,
            swEmulationA = 1,
            swEmulationB = 2,
            swEmulationC = 3,
            swExcitation = 4,
            swAnalogPowerSupply_MSP = 5,
            swEnIAA = 6,
            swEnHalfA = 7,
            swEnHalfB = 8,
            swEnHalfC = 9,
            swFilterSelHBW_MSP = 10,
            swFilterSelLBW_MSP = 11,
            swEnIAB = 12,
            swEnClass = 13,
            swEnIAC = 14,
            swVoltageInsertionA = 15,
            swVoltageInsertionB = 16,
            swVoltageInsertionC = 17,
            swVoltageInsertionMode = 18,
            swVoltageInsertionAmp = 19,
            /// <summary>
            /// The swIS_ entries from here to 42 mirror names in the plain range above with an IS
            /// prefix. They are separate values, so swIS_EnIAA (29) and swEnIAA (6) are different
            /// switches.
            /// </summary>
            swIS_CalibrationA = 20,
            swIS_CalibrationB = 21,
            swIS_CalibrationC = 22,
            swIS_EnableAnalogPowerSupply_MSP = 23,
            swIS_Enable24Volt = 24,
            swIS_EnableACcouplerA = 25,
            swIS_EnableACcouplerB = 26,
            swIS_EnableACcouplerC = 27,
            swIS_EnGainAmpAll = 28,
            swIS_EnIAA = 29,
            swIS_FilterSelHBW_MSP = 30,
            swIS_FilterSelLBW_MSP = 31,
            swIS_EnIAB = 32,
            swIS_EnClass = 33,
            swIS_EnIAC = 34,
            swIS_VoltageInsertionA = 35,
            swIS_VoltageInsertionB = 36,
            swIS_VoltageInsertionC = 37,
            swIS_VoltageInsertionMode = 38,
            swIS_VoltageInsertionAmp = 39,
            swIS_EnGainIAmp_A = 40,
            swIS_EnGainIAmp_B = 41,
            swIS_EnGainIAmp_C = 42,
            swEnPosExcite_A = 43,
            swEnPosExcite_B = 44,
            swEnPosExcite_C = 45,
            swEnQB_A = 46,
            swEnQB_B = 47,
            swEnQB_C = 48,
            swAll_SignalsShorted = 49,
            swAll_ReferenceShorted = 50,
            swEn10VoltExcite_A = 51,
            swEn10VoltExcite_B = 52,
            swEn10VoltExcite_C = 53,
            /// <summary>
            /// PE0 runs 54 to 77 and PE1 runs 78 to 101, 24 apart, in bank-then-pin order.
            /// </summary>
            PE0_P00 = 54,
            PE0_P01 = 55,
            PE0_P02 = 56,
            PE0_P03 = 57,
            PE0_P04 = 58,
            PE0_P05 = 59,
            PE0_P06 = 60,
            PE0_P07 = 61,
            PE0_P10 = 62,
            PE0_P11 = 63,
            PE0_P12 = 64,
            PE0_P13 = 65,
            PE0_P14 = 66,
            PE0_P15 = 67,
            PE0_P16 = 68,
            PE0_P17 = 69,
            PE0_P20 = 70,
            PE0_P21 = 71,
            PE0_P22 = 72,
            PE0_P23 = 73,
            PE0_P24 = 74,
            PE0_P25 = 75,
            PE0_P26 = 76,
            PE0_P27 = 77,
            PE1_P00 = 78,
            PE1_P01 = 79,
            PE1_P02 = 80,
            PE1_P03 = 81,
            PE1_P04 = 82,
            PE1_P05 = 83,
            PE1_P06 = 84,
            PE1_P07 = 85,
            PE1_P10 = 86,
            PE1_P11 = 87,
            PE1_P12 = 88,
            PE1_P13 = 89,
            PE1_P14 = 90,
            PE1_P15 = 91,
            PE1_P16 = 92,
            PE1_P17 = 93,
            PE1_P20 = 94,
            PE1_P21 = 95,
            PE1_P22 = 96,
            PE1_P23 = 97,
            PE1_P24 = 98,
            PE1_P25 = 99,
            PE1_P26 = 100,
            PE1_P27 = 101,
            /// <summary>
            /// Equals the count of named switches before it (0 to 101). Adding a switch means
            /// moving this value so it stays one past the last real entry.
            /// </summary>
            DBG_swMax = 102
        }

        /// <summary>
        /// Switch names for the TOM board. Entries 0 to 23 are board-specific. 24 to 55 name two
        /// expander banks, PE0 and PE1, each with P00–P07 and P10–P17 (16 lines per bank).
        /// DBG_swMax closes the list.
        /// </summary>
        public enum BridgeSwitches_TOM : byte
        {
            DS_Squib_Arm1 = 0,
            DS_Squib_Arm2 = 1,
            DS_Squib_Arm3 = 2,
            DS_Squib_Arm4 = 3,
            DS_Squib1_ConstCur = 4,
            DS_Squib2_ConstCur = 5,
            DS_Squib3_ConstCur = 6,
            DS_Squib4_ConstCur = 7,
            DS_RecordFire1 = 8,
            DS_RecordFire2 = 9,
            DS_RecordFire3 = 10,
            DS_RecordFire4 = 11,
            DS_EnableHwFilter = 12,
            DS_D1_OCPU_Mode = 13,
            DS_D2_OCPU_Mode = 14,
            DS_D3_OCPU_Mode = 15,
            DS_D4_OCPU_Mode = 16,
            DS_D5_OCPU_Mode = 17,
            DS_D6_OCPU_Mode = 18,
            DS_D7_OCPU_Mode = 19,
            DS_D8_OCPU_Mode = 20,
            DS_Digital_PwrEn1234 = 21,
            DS_Digital_PwrEn5678 = 22,
            DS_SquibCharge_17p_Enable = 23,
            /// <summary>
            /// Expander lines go in bank order and then pin order: PE0 starts at 24 and PE1 at 40,
            /// 16 apart.
            /// </summary>
            PE0_P00 = 24,
            PE0_P01 = 25,
            PE0_P02 = 26,
            PE0_P03 = 27,
            PE0_P04 = 28,
            PE0_P05 = 29,
            PE0_P06 = 30,
            PE0_P07 = 31,
            PE0_P10 = 32,
            PE0_P11 = 33,
            PE0_P12 = 34,
            PE0_P13 = 35,
            PE0_P14 = 36,
            PE0_P15 = 37,
            PE0_P16 = 38,
            PE0_P17 = 39,
            PE1_P00 = 40,
            PE1_P01 = 41,
            PE1_P02 = 42,
            PE1_P03 = 43,
            PE1_P04 = 44,
            PE1_P05 = 45,
            PE1_P06 = 46,
            PE1_P07 = 47,
            PE1_P10 = 48,
            PE1_P11 = 49,
            PE1_P12 = 50,
            PE1_P13 = 51,
            PE1_P14 = 52,
            PE1_P15 = 53,
            PE1_P16 = 54,
            PE1_P17 = 55,
            /// <summary>
            /// Equals the number of named switches before it (0 to 55). If a switch is added, this
            /// value has to move to stay one past the last real entry.
            /// </summary>
            DBG_swMax = 56,
        }

        /// <summary>
        /// IEPEDACs class to allow for user friendly DAC name lists.
        /// </summary>
        public enum EIPEDACs : byte
        {
            /// <summary>
            /// Constant specifying the DACOffsetA value.
            /// </summary>
            IS_DACOffsetA = 0,
            /// <summary>
            /// Constant specifying the DACOffsetB value.
            /// </summary>
            IS_DACOffsetB = 1,
            /// <summary>
            /// Constant specifying the DACOffsetC value.
            /// </summary>
            IS_DACOffsetC = 2,
            /// <summary>
            /// Constant specifying the DACCalibrationCoarse value.
            /// </summary>
            IS_DACCalibrationCoarse = 3
        }

        /// <summary>
        /// IEPESwitches class to allow for user friendly switch name lists.
        /// </summary>
        public enum EIPESwitches : byte
        {
            /// <summary>
            /// Constant specifying the IS_CalibrationA switch for the first bridge.
            /// </summary>
            IS_CalibrationA = 0,
            /// <summary>
            /// Constant specifying the IS_CalibrationB switch for the first bridge.
            /// </summary>
            IS_CalibrationB = 1,
            /// <summary>
            /// Constant specifying the IS_CalibrationC switch for the first bridge.
            /// </summary>
            IS_CalibrationC = 2,
            /// <summary>
            /// Constant specifying the IS_EnableAnalogPowerSupply switch for the first bridge.
            /// </summary>
            IS_EnableAnalogPowerSupply = 3,
            /// <summary>
            /// Constant specifying the IS_Enable24Volt switch for the first bridge.
            /// </summary>
            IS_Enable24Volt = 4,
            /// <summary>
            /// Constant specifying the IS_EnableACcouplerA switch for the first bridge.
            /// </summary>
            IS_EnableACcouplerA = 5,
            /// <summary>
            /// Constant specifying the IS_EnableACcouplerB switch for the first bridge.
            /// </summary>
            IS_EnableACcouplerB = 6,
            /// <summary>
            /// Constant specifying the IS_EnableACcouplerC switch for the first bridge.
            /// </summary>
            IS_EnableACcouplerC = 7
        }

        /// <summary>
        /// BaseSwitches class to allow for user friendly base switch name lists.
        /// Note that the values in the switch name lists are not necessarily the switch values required for communication over a Communication packet,
        /// but are converted to a compatible command set in the commands. The desire was to allow for ease of user understanding of what was
        /// being set in the Client and Emulation software applications.
        /// 
        /// This class contains constants to indentify various settings for a SLICE Base.
        /// </summary>
        public enum PowerProSwitches : byte
        {
            /// <summary>
            /// Power LED Blue (not used in firmware, not connected).
            /// </summary>
            PowerLedBlue = 1,
            /// <summary>
            /// Power LED Green, Set to turn on the Power Pro supply LED
            /// </summary>
            PowerLedGreen = 2,
            /// <summary>
            /// Power LED red (not used in firmware, not connected).
            /// </summary>
            PowerLedRed = 3,
            /// <summary>
            /// PowerLedBlink (not usedin firmware, not connected
            /// </summary>
            PowerLedBlink = 4,
            /// <summary>
            /// Status LED Blue, Turned off when client sw is neg. edge triggered, otherwise not used.
            /// </summary>
            StatusLedBlue = 5,
            /// <summary>
            /// Status LED Green, Set to ON (green solid) when client S/W is in step/safe/dump and its pos. edge is triggered,
            /// </summary>
            StatusLedGreen = 6,
            /// <summary>
            /// Status LED Red, Set to ON (red solid) when the MCU is in arm mode and client sw is in step/safe/dump and its pos. edge is triggaered.
            /// Also set to Off when client sw is triggered- this is for the case when event happens in the middle of downloading and PowerPro
            /// is in standalone mode
            /// </summary>
            StatusLedRed = 7,
            /// <summary>
            /// Status LED Blink (not usedin firmware, not connected
            /// </summary>
            StatusLedBlink = 8,
            /// <summary>
            /// Shares value 9 with SLICEBusPower in BaseSwitches and S6Switches, so the same number
            /// names the bus power line across these lists.
            /// </summary>
            SLICEBusPower = 9,
            /// <summary>
            /// MCU Self Trigger (not used, not connected)
            /// </summary>
            MCUSelfTrigger = 10,
            /// <summary>
            /// Self Start Record (not used, not connected)
            /// </summary>
            SelfStartRecord = 11,
            /// <summary>
            /// SD Power, used to turn the SD power on or off.
            /// </summary>
            SDPower = 12,
            /// <summary>
            /// Force Status (not used, not connected)
            /// </summary>
            ForceStatus = 13,
            /// <summary>
            /// Status Monitor (not used, not connected)
            /// </summary>
            StatusMonitor = 14,
            /// <summary>
            /// Charge Power, used to set or unset the charging of the battery.
            /// </summary>
            ChargePower = 15,
            /// <summary>
            /// Backup Power, used to set or unset the backup power supply for SD card (not connected)
            /// </summary>
            BackupPower = 16,
            /// <summary>
            /// Charge Status, used to read the battery charge state, read only.
            /// </summary>
            ChargeStatus = 17,
            /// <summary>
            /// On Override (not used, not connected)
            /// </summary>
            OnOverride = 18,
            /// <summary>
            /// Power Led All (not used in firmware)
            /// </summary>
            PowerLedAll = 19,
            /// <summary>
            /// Status Led All (not used in firmware)
            /// </summary>
            StatusLedAll = 20,

            /// <summary>
            /// AMP LED Blue (not used)
            /// </summary>
            AmpLedBlue = 21,
            /// <summary>
            /// AMP LED Green (not used)
            /// </summary>
            AmpLedGreen = 22,
            /// <summary>
            /// AMP LED Red (not used)
            /// </summary>
            AmpLedRed = 23,
            /// <summary>
            /// AMP LED Blink (not used)
            /// </summary>
            AmpLedBlink = 24,
            /// <summary>
            /// LEMO LED Blue (not used)
            /// </summary>
            LemoLedBlue = 25,
            /// <summary>
            /// LEMO LED Green (not used)
            /// </summary>
            LemoLedGreen = 26,
            /// <summary>
            /// LEMO LED Red (not used)
            /// </summary>
            LemoLedRed = 27,
            /// <summary>
            /// LEMO LED Blink (not used)
            /// </summary>
            LemoLedBlink = 28,
            /// <summary>
            /// WET LED Blue (not used)
            /// </summary>
            WetLedBlue = 29,
            /// <summary>
            /// WET LED Green (not used)
            /// </summary>
            WetLedGreen = 30,
            /// <summary>
            /// WET LED Red (not used)
            /// </summary>
            WetLedRed = 31,
            /// <summary>
            /// WET LED Blink (not used)
            /// </summary>
            WetLedBlink = 32,
            /// <summary>
            /// AMP LED All (not used)
            /// </summary>
            AmpLedAll = 33,
            /// <summary>
            /// LEMO LED All (not used)
            /// </summary>
            LemoLedAll = 34,
            /// <summary>
            /// WET LED All (not used)
            /// </summary>
            WetLedAll = 35,
            /// <summary>
            /// Amp IN Protection (not used)
            /// </summary>
            AmpInProt = 36,
            /// <summary>
            /// Amp IN Protection, set to enable the AMP Input protection line, unset to disable.
            /// </summary>
            AmpInPS = 37,
            /// <summary>
            /// Amp Out Disable, set to enable the AMP Out DSBL line to disable power, unset to disable this
            /// </summary>
            AmpOutDSBL = 38,
            /// <summary>
            /// Amp In Fault, read only, used to read the amp input FAULT switch.
            /// </summary>
            AmpInFault = 39,
            /// <summary>
            /// Amp Good Power, read only, used to read the amp input GOOD POWER switch.
            /// </summary>
            AmpGoodPower = 40,
            /// <summary>
            /// Amp Out Fault, read only, used to read the AMP output fault switch.
            /// </summary>
            AmpOutFault = 41,
            /// <summary>
            /// Lemo Input Protection (not used, not connected)
            /// </summary>
            LemoInProt = 42,
            /// <summary>
            /// Lemo Input Protection, set to enable the LEMO input protection PS line, unset to disable.
            /// </summary>
            LemoInPS = 43,
            /// <summary>
            /// Lemo Output Disable, set to enable output power to be DISABLED, unset to disable this line.
            /// </summary>
            LemoOutDSBL = 44,
            /// <summary>
            /// Lemo Input Fault, read only, used to read the LEMO input FAULT switch.
            /// </summary>
            LemoInFault = 45,
            /// <summary>
            /// Lemo Good Power, read only, used to read the LEMO input GOOD POWER switch.
            /// </summary>
            LemoGoodPower = 46,
            /// <summary>
            /// Lemo Output Fault, read only, used to read the LEMO output fault switch.
            /// </summary>
            LemoOutFault = 47,
            /// <summary>
            /// Wet Input Protection (Not used)
            /// </summary>
            WetInProt = 48,
            /// <summary>
            /// Wet Input, used to set protection to WET power input, used wet power supply with battery charger, unset to disable.
            /// </summary>
            WetInPS = 49,
            /// <summary>
            /// Wet Output Disable, used to set output power to disable state, unset to clear this line.
            /// </summary>
            WetOutDSBL = 50,
            /// <summary>
            /// Charger In Fault, used to read the fault line of the battery charger, read only.
            /// </summary>
            ChargerInFault = 51,
            /// <summary>
            /// Charger Good Power, read only, used to read the charger good power line
            /// </summary>
            ChargerGoodPower = 52,
            /// <summary>
            /// Wet Output Fault, read only, used to read the WET output fault line.
            /// </summary>
            WetOutFault = 53,
            /// <summary>
            /// Battery In Protection, not used.
            /// </summary>
            BatteryInProt = 54,
            /// <summary>
            /// Battery Input to Protection, set to assert to protection side of module for battery, unset to disable protection reset and cause restart.
            /// </summary>
            BatteryInPS = 55,
            /// <summary>
            /// Battery Out Disable, set to disable the battery output, unset to clear the disable line.
            /// </summary>
            BatteryOutDSBL = 56,
            /// <summary>
            /// Battery Enable, not used.
            /// </summary>
            Battery_Enable = 57,
            /// <summary>
            /// Battery Detect, used to get the current battery detection state, can be asserted by the MCU when inserting or removing the battery.
            /// </summary>
            Battery_Detect = 58,
            /// <summary>
            /// Battery Out_Fault, read only used to determine when the batter is experiencing a fault condition.
            /// </summary>
            BatteryOutFault = 59,
            /// <summary>
            /// Start Record Out (not used, not connected)
            /// </summary>
            StartRecordOut = 63,
            /// <summary>
            /// Trigger Out (not used, not connected)
            /// </summary>
            TriggerOut = 64,
            /// <summary>
            /// On Monitor (not used, not connected)
            /// </summary>
            OnMonitor = 65,
            /// <summary>
            /// Start Monitor (not used, not connected)
            /// </summary>
            StartMonitor = 67,
            /// <summary>
            /// Event Monitor (not used, not connected)
            /// </summary>
            EventMonitor = 68,
            /// <summary>
            /// Eth Event Enable (not used, not connected)
            /// </summary>
            Eth_Event_En = 69,
            /// <summary>
            /// Eth Event Enable SW (not used, not connected)
            /// </summary>
            Eth_Event_En_Sw = 70,
            /// <summary>
            /// Button Enable (not used, not connected)
            /// </summary>
            Button_Enable = 71,
            /// <summary>
            /// nRST PE (not used, not connected)
            /// </summary>
            nRST_PE = 72,
            /// <summary>
            /// nWR EEPROM (not used, not connected)
            /// </summary>
            nWR_EEPROM = 73,
            /// <summary>
            /// PG 3V3, used to read the power good line of the 3v3_A regulator on the module, read only.
            /// </summary>
            PG_3V3 = 74,
            /// <summary>
            /// PG 5V, used to read the power good line of the 5V_A regulator on the module, read only.
            /// </summary>
            PG_5V = 75,
            /// <summary>
            /// IN PS PRES, used to read the PS in state on the protection module, read only.
            /// </summary>
            IN_PS_PRES = 76,
            /// <summary>
            /// nINT_FROM_PE (not used,no connected)
            /// </summary>
            nINT_FROM_PE = 77
        }

        /// <summary>
        /// S6Switches class to allow for user friendly switch name lists.
        /// Note that the values in the switch name lists are not necessarily the switch values required for communication over a Communication packet,
        /// but are converted to a compatible command set in the commands. The desire was to allow for ease of user understanding of what was
        /// being set in the Client and Emulation software applications.
        /// </summary>
        public enum S6ASwitches : byte
        {
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            PowerLedBlue = 1,
            /// <summary>
            /// Power Led Green
            /// </summary>
            PowerLedGreen = 2,
            /// <summary>
            /// Power Led Red (not used)
            /// </summary>
            PowerLedRed = 3,
            /// <summary>
            /// Power Led Blink (not used)
            /// </summary>
            PowerLedBlink = 4,
            /// <summary>
            /// Status Led Blue (not used)
            /// </summary>
            StatusLedBlue = 5,
            /// <summary>
            /// Status Led green (not used)
            /// </summary>
            StatusLedGreen = 6,
            /// <summary>
            /// Status Led Red (not used)
            /// </summary>
            StatusLedRed = 7,
            /// <summary>
            /// Status Led Blink (not used)
            /// </summary>
            StatusLedBlink = 8,
            /// <summary>
            /// Turn on or off the SBUS voltage
            /// </summary>
            SLICEBusPower = 9,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            TriggerOut = 10,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            StartRecordOut = 11,
            /// <summary>
            /// Turn SD power on or off (is always on).
            /// </summary>
            SDPowerEnable = 12,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            ForceStatus = 13,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            StatusMonitor = 14,
            /// <summary>
            /// Charge Power, to enable or Disable the Battery Charger.
            /// </summary>
            ChargePower = 15,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            BackupPower = 16,
            /// <summary>
            /// Charge Status, used to read back the battery charger state to determine if the battery is currently charging. Not a writeable field
            /// since battery PS determines the charge state.
            /// </summary>
            ChargeStatus = 17,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            OnOverride = 18,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            PowerLedAll = 19,
            /// <summary>
            /// Power Led Blue (not used)
            /// </summary>
            StatusLedAll = 20,
            /// <summary>
            /// Squib Channel 1 Green LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Green = 21,
            /// <summary>
            /// Squib Channel 1 Yellow LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware
            /// </summary>
            SquibCh1Yellow = 22,
            /// <summary>
            /// Squib Channel 1 Red LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Red = 23,
            /// <summary>
            /// Squib Channel 2 Green LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Green = 24,
            /// <summary>
            /// Squib Channel 2 Yellow LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Yellow = 25,
            /// <summary>
            /// Squib Channel 2 Red LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Red = 26,
            /// <summary>
            /// Squib Channel 3 Green LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// </summary>
            SquibCh3Green = 27,
            /// <summary>
            /// Squib Channel 3 Yellow LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// /// </summary>
            SquibCh3Yellow = 28,
            /// <summary>
            /// Squib Channel 3 Red LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 on physical hardware.
            /// </summary>
            SquibCh3Red = 29,
            /// <summary>
            /// Squib Channel 4 Green LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Green = 30,
            /// <summary>
            /// Squib Channel 4 Yellow LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Yellow = 31,
            /// <summary>
            /// Squib Channel 4 Red LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Red = 32,
            /// <summary>
            /// Squib Kill Power (not used, not connected)
            /// </summary>
            SquibKillPower = 33,
            /// <summary>
            /// Squib Select Channel 1, set or unset, Label C2 (LemoA) in firmware  but is C1 in physical hardware.
            /// </summary>
            SquibSelect_1 = 34,
            /// <summary>
            /// Squib Select Channel 2, set or unset, Label C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibSelect_2 = 35,
            /// <summary>
            /// Squib Select Channel 3, set or unset, Label C4 (LemoC) in firmware but is C3 physical hardware.
            /// </summary>
            SquibSelect_3 = 36,
            /// <summary>
            /// Squib Select Channel 4, set or unset, Label C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibSelect_4 = 37,
            /// <summary>
            /// Squib Sensor ID, Mux0, used to specify bit 0 of the sensor Id.
            /// </summary>
            SquibSensorID_Mux0 = 38,
            /// <summary>
            /// Squib Sensor ID, Mux1, used to specify bit 1 of the sensor Id/
            /// </summary>
            SquibSensorID_Mux1 = 39,
            /// <summary>
            /// Squib Alarm Enable (not used, not connected).
            /// </summary>
            SquibAlarmEnable = 40,
            /// <summary>
            /// Squib Safe Arm, used to set or clear the squib safe arm.
            /// </summary>
            SquibSafeArmSwitch = 41,
            /// <summary>
            /// PPS Output Enable (not used, not connected).
            /// </summary>
            PPSOutputEnable = 42,
            /// <summary>
            /// UARTLoopBackEn, used to set or clear the NLoopback miso and mosi line for UART bus node
            /// </summary>
            UARTLoopBackEn = 43
        }

        /// <summary>
        /// Switch names for the S6 DB board. Values 1 to 20 follow the shared base switch
        /// numbering, except that 9 is AllPortPower here rather than SLICEBusPower. Values 21 to 41
        /// are unused, and the port-specific entries start at 42.
        /// </summary>
        public enum S6DBSwitches : byte
        {
            PowerLedBlue = 1,
            PowerLedGreen = 2,
            PowerLedRed = 3,
            PowerLedBlink = 4,
            StatusLedBlue = 5,
            StatusLedGreen = 6,
            StatusLedRed = 7,
            StatusLedBlink = 8,
            /// <summary>
            /// Shares value 9 with SLICEBusPower in the other base lists. Code that maps by number
            /// rather than by name treats the two alike.
            /// </summary>
            AllPortPower = 9,
            TriggerOut = 10,
            StartRecordOut = 11,
            SDPowerEnable = 12,
            ForceStatus = 13,
            StatusMonitor = 14,
            ChargePower = 15,
            BackupPower = 16,
            ChargeStatus = 17,
            OnOverride = 18,
            PowerLedAll = 19,
            StatusLedAll = 20,

            /// <summary>
            /// Numbering jumps from 20 to 42. The squib entries that occupy 21 to 41 in the S6
            /// lists have no counterpart on this board.
            /// </summary>
            Port1_nON_Enable = 42,
            Port2_nON_Enable = 43,
            Port3_nON_Enable = 44,
            Port4_nON_Enable = 45,

            Port1_Status_Line = 46,
            Port2_Status_Line = 47,
            Port3_Status_Line = 48,
            Port4_Status_Line = 49,
            Power_Hub_Status_Line = 50,

            Up_Event_Line = 51,
            Up_Start_Line = 52,
            Up_Status_Line = 53,

            /// <summary>
            /// PowerGood and PowerEnable alternate per port. Port N uses 54 + 2(N−1) for PowerGood
            /// and the next value for PowerEnable; for example, Port3 uses 58 and 59.
            /// </summary>
            Port1_PowerGood = 54,
            Port1_PowerEnable = 55,
            Port2_PowerGood = 56,
            Port2_PowerEnable = 57,
            Port3_PowerGood = 58,
            Port3_PowerEnable = 59,
            Port4_PowerGood = 60,
            Port4_PowerEnable = 61,
            Battery1_Enable = 62,
            Battery2_Enable = 63,

            Default_DasChain_Status = 64,
            Battery_Detect = 65,
            Event_Self = 66,
            ON_Hold = 67,
            Eth_Event_En = 68,
            Eth_Event_En_Sw = 69,
            Default_Hub_Status_Enable = 70,

            /// <summary>
            /// DAS 1 to 4 trigger status occupy 71 to 74, one per port in port order.
            /// </summary>
            DAS_1_Trigger_Status = 71,
            DAS_2_Trigger_Status = 72,
            DAS_3_Trigger_Status = 73,
            DAS_4_Trigger_Status = 74,

            PE5_DAS_Trigger2MCU = 75,
            PE6_DAS_Trigger_UpStream = 76,
            PE7_EXT_Trigger_Polarity = 77
        }

        /// <summary>
        /// BaseSwitches class to allow for user friendly base switch name lists.
        /// Note that the values in the switch name lists are not necessarily the switch values required for communication over a Communication packet,
        /// but are converted to a compatible command set in the commands. The desire was to allow for ease of user understanding of what was
        /// being set in the Client and Emulation software applications.
        /// 
        /// This class contains constants to indentify various settings for a SLICE Base.
        /// </summary>
        public enum S6Switches : byte
        {
            /// <summary>
            /// Power Led Blue (not used in firmware)
            /// </summary>
            PowerLedBlue = 1,
            /// <summary>
            /// Power Led Green
            /// </summary>
            PowerLedGreen = 2,
            /// <summary>
            /// Power Led Red (not used in firmware
            /// </summary>
            PowerLedRed = 3,
            /// <summary>
            /// Power Led Blink (not used)
            /// </summary>
            PowerLedBlink = 4,
            /// <summary>
            /// Status Led Blue (not used in firmware)
            /// </summary>
            StatusLedBlue = 5,
            /// <summary>
            /// Status Led green (not used in firmware)
            /// </summary>
            StatusLedGreen = 6,
            /// <summary>
            /// Status Led Red (not used in firmware)
            /// </summary>
            StatusLedRed = 7,
            /// <summary>
            /// Status Led (not used in firmware)
            /// </summary>
            StatusLedBlink = 8,
            /// <summary>
            /// Set or Unset the SLICE Bus Power. When set, power is provided to the downstream units.
            /// When turned off and self power is off, will power off the Base.
            /// </summary>
            SLICEBusPower = 9,
            /// <summary>
            /// Trigger Out (not used, not connected)
            /// </summary>
            TriggerOut = 10,
            /// <summary>
            /// Start Record Out (not used, not connected)
            /// </summary>
            StartRecordOut = 11,
            /// <summary>
            /// SD Power Enable, turn enable or disable the SD Card power. Always on in current hardware state.
            /// </summary>
            SDPowerEnable = 12,
            /// <summary>
            /// Force Status (not used, not connected)
            /// </summary>
            ForceStatus = 13,
            /// <summary>
            /// Status Monitor (not used, not connected)
            /// </summary>
            StatusMonitor = 14,
            /// <summary>
            /// Charge Power, to enable or Disable the Battery Charger.
            /// </summary>
            ChargePower = 15,
            /// <summary>
            /// Backup Power (not used. not connected)
            /// </summary>
            BackupPower = 16,
            /// <summary>
            /// Charge Status, used to read back the battery charger state to determine if the battery is currently charging. Not a writeable field
            /// since battery PS determines the charge state.
            /// </summary>
            ChargeStatus = 17,
            /// <summary>
            /// On Override (not used, not connected)
            /// </summary>
            OnOverride = 18,
            /// <summary>
            /// Power Led All (not used in firmware)
            /// </summary>
            PowerLedAll = 19,
            /// <summary>
            /// Status Led All (not used in firmware)
            /// </summary>
            StatusLedAll = 20,
            /// <summary>
            /// Squib Channel 1 Green LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Green = 21,
            /// <summary>
            /// Squib Channel 1 Yellow LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware
            /// </summary>
            SquibCh1Yellow = 22,
            /// <summary>
            /// Squib Channel 1 Red LED, set or unset. Labeled C2 (LemoA) in firmware but is C1 in physical hardware.
            /// </summary>
            SquibCh1Red = 23,
            /// <summary>
            /// Squib Channel 2 Green LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Green = 24,
            /// <summary>
            /// Squib Channel 2 Yellow LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Yellow = 25,
            /// <summary>
            /// Squib Channel 2 Red LED, set or unset. Labeled C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibCh2Red = 26,
            /// <summary>
            /// Squib Channel 3 Green LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// </summary>
            SquibCh3Green = 27,
            /// <summary>
            /// Squib Channel 3 Yellow LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 in physical hardware.
            /// /// </summary>
            SquibCh3Yellow = 28,
            /// <summary>
            /// Squib Channel 3 Red LED, set or unset. Labeled C4 (LemoC) in firmware but is C3 on physical hardware.
            /// </summary>
            SquibCh3Red = 29,
            /// <summary>
            /// Squib Channel 4 Green LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Green = 30,
            /// <summary>
            /// Squib Channel 4 Yellow LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Yellow = 31,
            /// <summary>
            /// Squib Channel 4 Red LED, set or unset, Labeled C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibCh4Red = 32,
            /// <summary>
            /// Squib Kill Power (not used, not connected)
            /// </summary>
            SquibKillPower = 33,
            /// <summary>
            /// Squib Select Channel 1, set or unset, Label C2 (LemoA) in firmware  but is C1 in physical hardware.
            /// </summary>
            SquibSelect_1 = 34,
            /// <summary>
            /// Squib Select Channel 2, set or unset, Label C1 (LemoB) in firmware but is C2 in physical hardware.
            /// </summary>
            SquibSelect_2 = 35,
            /// <summary>
            /// Squib Select Channel 3, set or unset, Label C4 (LemoC) in firmware but is C3 physical hardware.
            /// </summary>
            SquibSelect_3 = 36,
            /// <summary>
            /// Squib Select Channel 4, set or unset, Label C3 (LemoD) in firmware but is C4 in physical hardware.
            /// </summary>
            SquibSelect_4 = 37,
            /// <summary>
            /// Squib Sensor ID, Mux0, used to specify bit 0 of the sensor Id.
            /// </summary>
            SquibSensorID_Mux0 = 38,
            /// <summary>
            /// Squib Sensor ID, Mux1, used to specify bit 1 of the sensor Id/
            /// </summary>
            SquibSensorID_Mux1 = 39,
            /// <summary>
            /// Squib Alarm Enable (not used, not connected).
            /// </summary>
            SquibAlarmEnable = 40,
            /// <summary>
            /// Squib Safe Arm, used to set or clear the squib safe arm.
            /// </summary>
            SquibSafeArmSwitch = 41,
            /// <summary>
            /// PPS Output Enable (not used, not connected).
            /// </summary>
            PPSOutputEnable = 42,
            /// <summary>
            /// UARTLoopBackEn, used to set or clear the NLoopback miso and mosi line for UART bus node
            /// </summary>
            UARTLoopBackEn = 43
        }

        /// <summary>
        /// Switch names for the SP-DB power distribution board. Values 1 to 20 match the shared
        /// base switch numbering. Like the other switch lists here, these are names that the
        /// commands convert, not necessarily the switch values sent in a packet.
        /// </summary>
        public enum SPDBSwitches : byte
        {
            PowerLedBlue = 1,
            PowerLedGreen = 2,
            PowerLedRed = 3,
            PowerLedBlink = 4,
            StatusLedBlue = 5,
            StatusLedGreen = 6,
            StatusLedRed = 7,
            StatusLedBlink = 8,
            SLICEBusPower = 9,
            MCUSelfTrigger = 10,
            SelfStartRecord = 11,
            SDPower = 12,
            ForceStatus = 13,
            StatusMonitor = 14,
            ChargePower = 15,
            BackupPower = 16,
            ChargeStatus = 17,
            OnOverride = 18,
            PowerLedAll = 19,
            StatusLedAll = 20,

            //For 14x14mm SP-DB package 
            MainInputBlue = 21,
            MainInputRed = 22,
            MainInputGreen = 23,
            Battery1Blue = 24,
            Battery1Red = 25,
            Battery1Green = 26,
            Battery2Blue = 27,
            Battery2Red = 28,
            Battery2Green = 29,
            Adt1LedBlue = 30,
            Adt1LedRed = 31,
            Adt1LedGreen = 32,
            Adt2LedBlue = 33,
            Adt2LedRed = 34,
            Adt2LedGreen = 35,
            Adt3LedBlue = 36,
            Adt3LedRed = 37,
            Adt3LedGreen = 38,
            Adt4LedBlue = 39,
            Adt4LedRed = 40,
            Adt4LedGreen = 41,
            Sys1LedBlue = 42,
            Sys1LedRed = 43,
            Sys1LedGreen = 44,
            Sys2LedBlue = 45,
            Sys2LedRed = 46,
            Sys2LedGreen = 47,
            Sys3LedBlue = 48,
            Sys3LedRed = 49,
            Sys3LedGreen = 50,
            Sys4LedBlue = 51,
            Sys4LedRed = 52,
            Sys4LedGreen = 53,

            //ADDITIONAL SWITCHES FOR GEN-3 14x14mm SP-DB PACKAGE MODULE
            OnMonitor = 54,
            StartMonitor = 55,
            EventMonitor = 56,
            StartRecordOut = 57,
            TriggerOut = 58,

            //Additional Switch Added for Ethernet Module BLC Event
            Eth_Event_En = 59,
            Eth_Event_En_Sw = 60,

            DisbleOutput1_8 = 61,
            DisableBackBoot14 = 62,
            DisableBack1_2 = 63,

            PowerA0_32 = 64,
            PowerA1_32 = 65,
            PowerA2_32 = 66,
            PowerA3_32 = 67,
            PowerA4_32 = 68,
            PowerN_CS = 69,
            PowerN_WR = 70,
            PowerN_EN = 71,
            PowerOut1Fault = 72,
            PowerOut2Fault = 73,
            PowerOut3Fault = 74,
            PowerOut4Fault = 75,
            PowerOut5Fault = 76,
            PowerOut6Fault = 77,
            PowerOut7Fault = 78,
            PowerOut8Fault = 79,
            PowerBusFault = 80,
            PowerExtBat1Fault = 81,
            PowerExtBat2Fault = 82,
            PowerExtBat1ChFault = 83,
            PowerExtBat2ChFault = 84,
            PowerExtPsFault = 85,
            ArmActive = 86,
            Status1Input = 87,
            Status2Input = 88,
            Status3Input = 89,
            Status4Input = 90,
            Status5Input = 91,
            Status6Input = 92,
            Status7Input = 93,
            Status8Input = 94,
            Status9Input = 95,
            Status10Input = 96,
            StatusBus = 97,
            StatusCom = 98,
            StatusOutPE = 99,
            EventUpperSide = 100,
            EventCh1 = 101,
            EventCh2 = 102,
            EventCh3 = 103,
            EventCh4 = 104,
            EventCh5 = 105,
            EventCh6 = 106,
            EventCh7 = 107,
            EventCh8 = 108,
            EventCom = 109,
            McuA0Slct = 110,
            McuA1Slct = 111,
            McuRstMFromMcu = 112,
            McuRstEth = 113,

            /// <summary>
            /// Value 114 is skipped here. It is assigned to McuFan8v12v at the end of the list.
            /// </summary>
            McuEventFromMcu = 115,
            McuDisableBackEvent = 116,

            /// <summary>
            /// Values 117 and 119 are skipped here. 119 is assigned to McuDiableFan at the end, and
            /// 117 has no name.
            /// </summary>
            McuEnableLongEvent = 118,
            McuOnFromMcu = 120,
            McuOnClear = 121,
            McuStsComFromMcu = 122,

            Comp1 = 123,
            Comp2 = 124,
            Comp3 = 125,
            Comp4 = 126,
            Comp5 = 127,
            Comp6 = 128,
            Comp7 = 129,
            Comp8 = 130,
            /// <summary>
            /// Grouped entries that cover all of the numbered Status inputs and all of the Comp
            /// lines, as opposed to a single line.
            /// </summary>
            AllStatusInput = 131,
            AllComp = 132,

            OnToATD1 = 133,
            OnToATD2 = 134,
            OnToATD3 = 135,
            OnToATD4 = 136,
            OnToSYS1 = 137,
            OnToSYS2 = 138,
            OnToSYS3 = 139,
            OnToSYS4 = 140,
            /// <summary>
            /// Grouped entry covering every OnTo line above it.
            /// </summary>
            OnToALL = 141,
            McuRstEth1 = 142,
            McuRstEth2 = 143,
            McuRstEth3 = 144,
            DisableOut1 = 145,
            DisableOut2 = 146,
            DisableOut3 = 147,
            DisableOut4 = 148,
            DisableOut5 = 149,
            DisableOut6 = 150,
            DisableOut7 = 151,
            DisableOut8 = 152,
            /// <summary>
            /// Grouped entry covering DisableOut1 through DisableOut8.
            /// </summary>
            DisableOutAll = 153,
            /// <summary>
            /// 154 is the highest value in this list. The underlying type is byte, so new entries
            /// must stay at or below 255.
            /// </summary>
            McuOverwriteFanControl = 154,
            /// <summary>
            /// Declared out of numeric order to fill the gap left at 119. Values must stay unique,
            /// because a duplicate would make two names resolve to the same switch.
            /// </summary>
            McuDiableFan = 119,
            /// <summary>
            /// Declared out of numeric order to fill the gap left at 114.
            /// </summary>
            McuFan8v12v = 114
        }
    }

    /// <summary>
    /// DACs class to allow for user friendly DAC name lists.
    /// </summary>
    public class DACs
    {
        /// <summary>
        /// Bridge DAC class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeDACS_SLICE2 : byte
        {
            /// <summary>
            /// Constant specifying the OffsetA value.
            /// </summary>
            OffsetA = 0,
            /// <summary>
            /// Constant specifying the OffsetB value.
            /// </summary>
            OffsetB = 1,
            /// <summary>
            /// Constant specifying the OffsetC value.
            /// </summary>
            OffsetC = 2,
            /// <summary>
            /// Constant specifying the Coarse Shunt Calibration,. 0 - 250000
            /// </summary>
            CoarseShunt= 3,
            /// <summary>
            /// Constant specifying the Fine Shungt Calibration 0-250000
            /// </summary>
            FineShunt = 4,
            /// <summary>
            /// Constant specifying the ExcitationA value.
            /// </summary>
            ExcitationA = 5,
            /// <summary>
            /// Constant specifying the ExcitationB value.
            /// </summary>
            ExcitationB = 6,
            /// <summary>
            /// Constant specifying the ExcitationC value.
            /// </summary>
            ExcitationC = 7
        }

        /// <summary>
        /// Bridge DAC class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeDACs : byte
        {
            /// <summary>
            /// Constant specifying the OffsetA value.
            /// </summary>
            OffsetA = 0,
            /// <summary>
            /// Constant specifying the OffsetB value.
            /// </summary>
            OffsetB = 1,
            /// <summary>
            /// Constant specifying the OffsetC value.
            /// </summary>
            OffsetC = 2,
            /// <summary>
            /// Constant specifying the Coarse Shunt Calibration,. 0 - 250000
            /// </summary>
            CoarseShunt = 3,
            /// <summary>
            /// Constant specifying the Fine Shungt Calibration 0-250000
            /// </summary>
            FineShunt = 4,
            /// <summary>
            /// Constant specifying the NotUseDAC value.
            /// </summary>
            NotUseDAC = 5,
            /// <summary>
            /// Constant specifying the VInsertA value.
            /// </summary>
            VInsertA = 6,
            /// <summary>
            /// Constant specifying the VInsertB value.
            /// </summary>
            VInsertB = 7,
            /// <summary>
            /// Constant specifying the VInsertC value.
            /// </summary>
            VInsertC = 8
        }

        /// <summary>
        /// Bridge DAC class to allow for user friendly switch name lists.
        /// </summary>
        public enum BridgeDACs_S6AIR : byte
        {
            /// <summary>
            /// Constant specifying the Sig + D/A
            /// </summary>
            OffsetA = 0,
            /// <summary>
            /// Constant specifying the Sig + D/A
            /// </summary>
            OffsetB = 1,
            /// <summary>
            /// Constant specifying the Sig + D/A
            /// </summary>
            OffsetC = 2,
            /// <summary>
            /// Constant specifying the Coarse Shunt Calibration,. 0 - 250000
            /// </summary>
            CoarseShunt = 3,
            /// <summary>
            /// Constant specifying the Fine Shungt Calibration 0-250000
            /// </summary>
            FineShunt = 4,
            /// <summary>
            /// Constant specifying the NotUseDAC value.
            /// </summary>
            NotUseDAC = 5,
            /// <summary>
            /// Constant specifying the VInsertAD value.
            /// </summary>
            VInsertAD = 6,
            /// <summary>
            /// Constant specifying the VInsertBE value.
            /// </summary>
            VInsertBE = 7,
            /// <summary>
            /// Constant specifying the VInsertCF value.
            /// </summary>
            VInsertCF = 8
        }

        /// <summary>
        /// IEPEDACs class to allow for user friendly DAC name lists.
        /// </summary>
        public enum IEPEDACs : byte
        {
            /// <summary>
            /// Constant specifying the OffsetA value.
            /// </summary>
            OffsetA = 0,
            /// <summary>
            /// Constant specifying the OffsetB value.
            /// </summary>
            OffsetB = 1,
            /// <summary>
            /// Constant specifying the OffsetC value.
            /// </summary>
            OffsetC = 2,
            /// <summary>
            /// Constant specifying the Coarse Shunt Calibration,. 0 - 250000
            /// </summary>
            CoarseShunt = 3
        }
    }

    /// <summary>
    /// Base class for QA and utility commands
    /// </summary>
    public abstract class QAandUtilityCommands : CommandBase
    {
        /// <summary>
        /// Base Commands
        /// </summary>
        protected enum Commands
        {
            /// <summary>
            /// Reserved Command
            /// </summary>
            Reserved = 0x00,

            /// <summary>
            /// Query Switch Immediate Command
            /// </summary>
            QuerySwitchImmediate,

            /// <summary>
            /// Set Switch Immediate Command
            /// </summary>
            SetSwitchImmediate,

            /// <summary>
            /// Query DAC Immediate Command
            /// </summary>
            QueryDACImmediate,

            /// <summary>
            /// Set DAC Immediate Command
            /// </summary>
            SetDACImmediate,

            /// <summary>
            /// Query Gain for Immediate Terminal Commands
            /// </summary>
            QueryGainImmediate,

            /// <summary>
            /// Set Gain for Immediate Terminal Commands
            /// </summary>
            SetGainImmediate,

            /// <summary>
            /// Query QueryAAFilterImmediate Terminal Commands
            /// </summary>
            QueryAAFilterImmediate,

            /// <summary>
            /// Set SetAAFilterImmediate Terminal Commands
            /// </summary>
            SetAAFilterImmediate,

            /// <summary>
            /// Read Arbitrary Flash
            /// </summary>
            ReadArbitraryFlash,

            /// <summary>
            /// Write Arbitrary Flash
            /// </summary>
            WriteArbitraryFlash,

            /// <summary>
            /// Flash Self Test
            /// </summary>
            SelfTestFlash,

            /// <summary>
            /// Query Time From Clock on Stack
            /// </summary>
            QueryTime,

            /// <summary>
            /// SetTime On Clock on Stack
            /// </summary>
            SetTime,

            /// <summary>
            /// Restart SD Card using immediate terminal commands
            /// </summary>
            RestartSDCard,

            /// <summary>
            /// Query the physical starting address on the physical media
            /// </summary>
            QueryEventPhysicalStartAddress,

            /// <summary>
            /// Set the physical starting address on the physical media
            /// </summary>
            SetEventPhysicalStartAddress,

            /// <summary>
            /// TestCommunication
            /// </summary>
            TestCommunication,

            /// <summary>
            /// Query any error state
            /// </summary>
            QueryLastError,

            /// <summary>
            /// Set the smart battery ports configuration
            /// </summary>
            SetSmartBatteryConfig,

            /// <summary>
            /// Query the smart battery port configuration
            /// </summary>
            QuerySmartBatteryConfig,

            /// <summary>
            /// Set Stack To Low Power Mode
            /// </summary>
            SetStackLowPowerMode,

            /// <summary>
            /// Set the range of the accelerometer
            /// </summary>
            SetTiltSensorRange,

            /// <summary>
            /// Query the range of the accelerometer
            /// </summary>
            QueryTiltSensorRange,

            /// <summary>
            /// Query the accelerometer data
            /// </summary>
            QueryTiltSensorData,

            /// <summary>
            /// Query the accelerometer sensitivity
            /// </summary>
            QueryTiltSensorSensitivity,


            /// <summary>
            /// Query the MAC address table
            /// </summary>
            QueryEthernetMacTable,


            /// <summary>
            /// Perform a test on the cabling between two stacks
            /// </summary>
            TestEthernetCable,


            /// <summary>
            /// Measure Event delay
            /// </summary>
            MeasureEventDelay,


            /// <summary>
            /// Measure Delay From Start
            /// </summary>
            MeasureStartDelay,


            /// <summary>
            /// Set the mode to run in (test/normal)
            /// </summary>
            SetSwitchTestMode,

            /// <summary>
            /// Get the mode object for reading back status
            /// </summary>
            QuerySwitchTestMode,

            /// <summary>
            /// Query the sensor MAC IP table
            /// </summary>
            QueryMacIpTable,

            /// <summary>
            /// Change the configuration of the TILT Sensor
            /// </summary>
            TiltSensorSet,

            /// <summary>
            /// Status of the TIlT sensor and read back of current configuration.
            /// </summary>
            TiltSensorGet,

            /// <summary>
            /// Bist Test CMD
            /// </summary>
            BistTestCmd,

            /// <summary>
            /// Set Zero Heat (Default on to save power)State in s6r and s6ir
            /// </summary>
            SetZeroHeat,

            /// <summary>
            /// Get Zero Heat (Default on to save power)State in s6r and s6ir
            /// </summary>
            GetZeroHeatState
        }

        /// <summary>
        /// Protected Constructor
        /// </summary>
        protected QAandUtilityCommands(ICommunication sock) : base(sock)
        {
            // Runs inside the base constructor, so it calls the derived class's _Command override
            // before that class's own constructor body or field initializers have run. The
            // override must therefore return a fixed value that does not depend on instance state.
            command.Type = CommandPacket.CommandType.QAandUtility;
            // The command byte is the enum value narrowed to a byte. The name is sent along as a
            // label. Every Commands member fits in a byte because the enum counts up from 0x00 and
            // stays well below 256.
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        /// <summary>
        /// Protected Constructor With Timeout
        /// </summary>
        protected QAandUtilityCommands(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            // Same two steps as the constructor without a timeout. The timeout only goes to the
            // base class, so command type and code are set the same way in both.
            command.Type = CommandPacket.CommandType.QAandUtility;
            command.SetCommand((byte)_Command, _Command.ToString());
        }

        /// <summary>
        /// Each concrete command names itself here. Values are implicit and follow declaration
        /// order, so inserting or reordering a Commands member shifts every later code on the wire.
        /// </summary>
        protected abstract QAandUtilityCommands.Commands _Command { get; }
    }
}
