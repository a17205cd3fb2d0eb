/*
 * Queries the device's arm, record and trigger state and decodes the reply into read-only
 * properties. WholePackage runs on each complete reply, and only a successful reply with more than
 * one parameter byte updates anything. After any other reply, every property keeps its earlier
 * value. Fields past offset 36 are optional, and each group is decoded only when the reply is long
 * enough to hold it. The two fault bit masks become lists of enum values, which ResponseToString
 * renders as text lines along with the other readings.
 */
using RALMEDEX.DASLib.Communication;
using System;
using System.Collections.Generic;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryArmAndTriggerStatus : ArmCommands
    {
        // ReSharper disable FieldCanBeMadeReadOnly.Local
        private float _inputVoltage;
        private float _backupVoltage;
        private byte _armstate;
        private byte _armmode;
        private byte _startrecordstatus;
        private byte _triggerstatus;
        private byte _faultstatus;
        private uint _eventsamplerate;
        private ulong _totalsamples;
        private ulong _currentsample;
        private ushort _currenteventnumber;
        private ulong _faultsamplenumber;
        /// <summary>
        /// Holds the raw 16-bit fault mask from offsets 35..36. WholePackage expands it into
        /// _faultflags, adding one FaultFlags entry per set bit.
        /// </summary>
        private ushort _faultbits;
        /// <summary>
        /// Refilled by WholePackage from each reply, so a reused instance lists the flags of the
        /// latest reply only.
        /// </summary>
        private readonly List<FaultFlags> _faultflags = new List<FaultFlags>();
        /// <summary>
        /// Rebuilt from _extFaultId after every successful reply, with one ExtendedFault entry per
        /// set bit, lowest bit first.
        /// </summary>
        private readonly List<ExtendedFault> _extendedFaultFlags = new List<ExtendedFault>();
        private float _batterySoc;
        private float _systemTempC;
        private ulong _actualCurrentSample;
        private ulong _maxSampleAvailable;
        private short _tsChannel1;
        private short _tsChannel2;
        private short _tsChannel3;
        private short _sensorChannelA;
        private short _sensorChannelB;
        private short _sensorChannelC;
        private short _sensorChannelD;
        private short _sensorChannelE;
        private short _sensorChannelF;
        private float _squib1;
        private float _squib2;
        private float _squib3;
        private float _squib4;
        private float _squibP17V;
        private float _squibP5V;
        private float _squibP3p3V;
        private float _squibN5V;

        private bool _ptpEnable;
        private bool _adcPtpClkEnable;
        private bool _ptpSyncStatus;
        private bool _adcClkSyncStatus;
        /// <summary>
        /// Holds the raw 32-bit extended fault mask from offsets 123..126. It is only updated when
        /// the reply is at least 127 bytes long. Otherwise it keeps its value from an earlier
        /// reply, or 0.
        /// </summary>
        private uint _extFaultId;
        // ReSharper restore FieldCanBeMadeReadOnly.Local

        protected override Commands _Command
        {
            get
            {
                return Commands.QueryArmAndTriggerStatus;
            }
        }

        public float InputVoltage
        {
            get
            {
                return _inputVoltage;
            }
        }

        public float BackupVoltage
        {
            get
            {
                return _backupVoltage;
            }
        }

        /// <summary>
        /// Names the values of the arm-state byte at offset 0. ArmState casts that byte without a
        /// check, so a byte above 6 yields an unnamed value whose ToString is just the number.
        /// </summary>
        public enum ArmStates
        {
            // ReSharper disable InconsistentNaming
            Disarmed = 0,
            Armed = 1,
            Realtime = 2,
            Diagnostics = 3,
            FlashClear = 4,
            Arming = 5,
            BIST = 6
            // ReSharper restore InconsistentNaming
        }

        public ArmStates ArmState
        {
            get { return (ArmStates)_armstate; }
        }

        public byte ArmMode
        {
            get
            {
                return _armmode;
            }
        }

        public bool IsDiagnostics
        {
            get
            {
                return _armstate == (byte)ArmStates.Diagnostics;
            }
        }

        public bool IsFlashClear
        {
            get
            {
                return _armstate == (byte)ArmStates.FlashClear;
            }
        }

        public bool IsArming
        {
            get
            {
                return _armstate == (byte)ArmStates.Arming;
            }
        }

        public bool IsArmed
        {
            get
            {
                return _armstate == (byte)ArmStates.Armed;
            }
        }

        public bool IsRunningBIST
        {
            get
            {
                return _armstate == (byte)ArmStates.BIST;
            }
        }

        public bool IsInRealtime
        {
            get
            {
                return _armstate == (byte)ArmStates.Realtime;
            }
        }

        /// <summary>
        /// Only a status byte of exactly 1 counts as true; 0, 2 or any other value reads as false.
        /// IsTriggered and IsFaulted follow the same rule for their own bytes.
        /// </summary>
        public bool IsRecording
        {
            get
            {
                return _startrecordstatus == 1;
            }
        }

        public bool IsTriggered
        {
            get
            {
                return _triggerstatus == 1;
            }
        }

        public bool IsFaulted
        {
            get
            {
                return _faultstatus == 1;
            }
        }

        public uint EventSampleRate
        {
            get
            {
                return _eventsamplerate;
            }
        }

        /// <summary>
        /// Single-bit masks for the 16-bit fault word. Bits 14 and 15 have no name here, so if the
        /// device sets them, the list holds values that print as 16384 and 32768.
        /// </summary>
        public enum FaultFlags
        {
            // ReSharper disable InconsistentNaming
            IncomingStatusLineDropped = 1 << 0,
            ADCBufferOverrun = 1 << 1,
            FlashCRCError = 1 << 2,
            TriggerBeforeStart = 1 << 3,
            InputVoltageLow = 1 << 4,
            InputVoltageHigh = 1 << 5,
            BackupVoltageLow = 1 << 6,
            BackupVoltageHigh = 1 << 7,
            OutOfMemory = 1 << 8,
            SquibResistanceOutOfRange = 1 << 9,
            SafeSwitchUnplugged = 1 << 10,
            SquibPowerOutOfRange = 1 << 11,
            AutoSquibDisableActivated = 1 << 12,
            NO_DATA = 1 << 13,
            // ReSharper restore InconsistentNaming
        }

        public ulong TotalSamples
        {
            get
            {
                return _totalsamples;
            }
        }

        public ulong CurrentSample
        {
            get
            {
                return _currentsample;
            }
        }

        public ushort EventNumber
        {
            get
            {
                return _currenteventnumber;
            }
        }

        public ulong FaultSampleNumber
        {
            get
            {
                return _faultsamplenumber;
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so a caller holding it sees its contents replaced
        /// when the next successful reply is parsed.
        /// </summary>
        public List<FaultFlags> CurrentFaultFlags
        {
            get
            {
                return _faultflags;
            }
        }

        public float BatterySoc
        {
            get { return _batterySoc; }
        }

        public float SystemTempC
        {
            get { return _systemTempC; }
        }

        public ulong ActualCurrentSample
        {
            get { return _actualCurrentSample; }
        }

        public ulong MaxSampleAvailable
        {
            get { return _maxSampleAvailable; }
        }

        public Int16 TiltSensorChannel1
        {
            get { return _tsChannel1; }
        }

        public Int16 TiltSensorChannel2
        {
            get { return _tsChannel2;  }
        }

        public Int16 TiltSensorChannel3
        {
            get { return _tsChannel3;  }
        }
        public Int16 SensorChannelA
        {
            get { return _sensorChannelA; }
        }
        public Int16 SensorChannelB
        {
            get { return _sensorChannelB; }
        }
        public Int16 SensorChannelC
        {
            get { return _sensorChannelC; }
        }
        public Int16 SensorChannelD
        {
            get { return _sensorChannelD; }
        }
        public Int16 SensorChannelE
        {
            get { return _sensorChannelE; }
        }
        public Int16 SensorChannelF
        {
            get { return _sensorChannelF; }
        }

        public float SquibResistance1
        {
            get { return _squib1; }
        }

        public float SquibResistance2
        {
            get { return _squib2; }
        }

        public float SquibResistance3
        {
            get { return _squib3; }
        }

        public float SquibResistance4
        {
            get { return _squib4; }
        }

        public float SquibPowerP17V
        {
            get { return _squibP17V; }
        }

        public float SquibPowerP5V
        {
            get { return _squibP5V; }
        }

        public float SquibPowerP3p3V
        {
            get { return _squibP3p3V; }
        }

        public float SquibPowerN5V
        {
            get { return _squibN5V; }
        }

        public bool PtpFunctionEnable
        {
            get { return _ptpEnable; }
        }

        public bool AdcPtpClkEnable
        {
            get { return _adcPtpClkEnable; }
        }

        public bool PtpClkSyncStatus
        {
            get { return _ptpSyncStatus; }
        }
        public bool AdcClkSyncStatus
        {
            get { return _adcClkSyncStatus; }
        }

        /// <summary>
        /// Returns the live list, as CurrentFaultFlags does, so it changes with each successful
        /// reply.
        /// </summary>
        public List<ExtendedFault> ExtendedFaultFlags
        {
            get
            {
                return _extendedFaultFlags;
            }
        }

        public QueryArmAndTriggerStatus(ICommunication sock)
            : base(sock)
        {
        }

        public QueryArmAndTriggerStatus(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Parses the reply by fixed byte offsets. Offsets 0..36 are read whenever the reply is
        /// complete and longer than one byte; each later group is read only when the reply reaches
        /// the end of that group, e.g. input voltage occupies 37..40, so it needs a length of at
        /// least 41.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            // ReSharper disable RedundantCheckBeforeAssignment
            if (response.Status == CommandStatus.Success
                 && response.ParameterLength > 1)
            {
                // Reads the fixed header. It holds five one-byte status values, then the sample
                // rate as 4 bytes at 5. The total and current sample counts follow as 8 bytes each
                // at 9 and 17, then the event number as 2 bytes at 25. Last come the fault sample
                // number as 8 bytes at 27 and the fault mask as 2 bytes at 35.
                response.GetParameter(0, out _armstate);
                response.GetParameter(1, out _armmode);
                response.GetParameter(2, out _startrecordstatus);
                response.GetParameter(3, out _triggerstatus);
                response.GetParameter(4, out _faultstatus);
                response.GetParameter(5, out _eventsamplerate);
                response.GetParameter(9, out _totalsamples);
                response.GetParameter(17, out _currentsample);
                response.GetParameter(25, out _currenteventnumber);
                response.GetParameter(27, out _faultsamplenumber);
                response.GetParameter(35, out _faultbits);
                // Clearing first keeps flags from an earlier reply from piling up. For example, a
                // mask of 0x0012 has bits 1 and 4 set, giving ADCBufferOverrun and then
                // InputVoltageLow.
                _faultflags.Clear();
                for (int i = 0; i < 16; ++i)  // 16 bits for fault flags
                {
                    if ((_faultbits & (1 << i)) != 0)
                    {
                        _faultflags.Add((FaultFlags)(1 << i));
                    }
                }
                // Input voltage is a 4-byte float at 37..40. A shorter reply resets it to 0
                // instead of keeping an old reading. Backup voltage at 41..44 and battery charge
                // at 45..48 follow the same pattern, with thresholds of 45 and 49.
                if (response.ParameterLength >= 41)
                {
                    response.GetParameter(37, ref _inputVoltage);
                }
                else
                {
                    _inputVoltage = 0.0f;
                }

                if (response.ParameterLength >= 45)
                {
                    response.GetParameter(41, ref _backupVoltage);
                }
                else
                {
                    _backupVoltage = 0.0f;
                }

                if (response.ParameterLength >= 49)
                {
                    response.GetParameter(45, ref _batterySoc);
                }
                else
                {
                    _batterySoc = 0.0f;
                }

                // The actual current sample takes 8 bytes at 49..56, so the test is 57. Max sample
                // available follows at 57..64 and needs 65.
                if (response.ParameterLength >= 57)
                {
                    response.GetParameter(49, out _actualCurrentSample);
                }
                else
                {
                    _actualCurrentSample = 0;
                }

                if (response.ParameterLength >= 65)
                {
                    response.GetParameter(57, out _maxSampleAvailable);
                }
                else
                {
                    _maxSampleAvailable = 0;
                }

                // Three 2-byte tilt readings at 65, 67 and 69 end at byte 70, hence 71. All three
                // are read together or all three are zeroed together.
                if (response.ParameterLength >= 71)
                {
                    response.GetParameter(65, ref _tsChannel1);
                    response.GetParameter(67, ref _tsChannel2);
                    response.GetParameter(69, ref _tsChannel3);
                }
                else
                {
                    _tsChannel1 = 0;
                    _tsChannel2 = 0;
                    _tsChannel3 = 0;
                }
                // System temperature is a 4-byte float at 71..74, so the reply must reach 75.
                if (response.ParameterLength >= 75)
                {
                    response.GetParameter(71, ref _systemTempC);
                }
                else
                {
                    _systemTempC = 0.0f;
                }
                // Six 2-byte sensor channels fill bytes 75..86, so the reply must reach 87. As
                // with the tilt readings, they are read or zeroed as a set.
                if (response.ParameterLength >= 87)
                {
                    response.GetParameter(75, ref _sensorChannelA);
                    response.GetParameter(77, ref _sensorChannelB);
                    response.GetParameter(79, ref _sensorChannelC);
                    response.GetParameter(81, ref _sensorChannelD);
                    response.GetParameter(83, ref _sensorChannelE);
                    response.GetParameter(85, ref _sensorChannelF);
                }
                else
                {
                    _sensorChannelA = 0;
                    _sensorChannelB = 0;
                    _sensorChannelC = 0;
                    _sensorChannelD = 0;
                    _sensorChannelE = 0;
                    _sensorChannelF = 0;
                }

                // Eight 4-byte floats fill bytes 87..118: four squib resistances, then four supply
                // readings. This group and the two after it have no else branch. A shorter reply
                // therefore leaves their values from an earlier reply, or the defaults.
                if (response.ParameterLength >= 119)
                {
                    response.GetParameter(87, ref _squib1);
                    response.GetParameter(91, ref _squib2);
                    response.GetParameter(95, ref _squib3);
                    response.GetParameter(99, ref _squib4);
                    response.GetParameter(103, ref _squibP17V);
                    response.GetParameter(107, ref _squibP5V);
                    response.GetParameter(111, ref _squibP3p3V);
                    response.GetParameter(115, ref _squibN5V);
                }

                // Four one-byte booleans sit at offsets 119..122.
                if (response.ParameterLength >= 123)
                {
                    response.GetParameter(119, ref _ptpEnable);
                    response.GetParameter(120, ref _adcPtpClkEnable);
                    response.GetParameter(121, ref _ptpSyncStatus);
                    response.GetParameter(122, ref _adcClkSyncStatus);
                }

                if (response.ParameterLength >= 127)
                {
                    response.GetParameter(123, out _extFaultId);
                }
                // The list is cleared and rebuilt on every successful reply, even when offsets
                // 123..126 were absent. In that case it reflects whatever _extFaultId already
                // held.
                _extendedFaultFlags.Clear();
                for (int i = 0; i < 32; ++i)  // 32 bits for fault flags
                {
                    // _extFaultId is a uint and 1 << i is an int, so both widen to long. At i = 31
                    // the mask is negative but still has only bit 31 set among the low 32 bits, so
                    // the top bit is tested as intended.
                    if (((_extFaultId & (1 << i)) != 0))
                    {
                        _extendedFaultFlags.Add((ExtendedFault)(1 << i));
                    }
                }
            }

            return CommandReceiveAction.Complete;

            // ReSharper restore RedundantCheckBeforeAssignment
        }

        /// <summary>
        /// Convert response to string
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            // The base class adds its lines first. Then one single-item line is appended per group
            // of readings, with the raw arm-state byte shown as a number beside the boolean views.
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { $"Event number: {EventNumber}, Arm Mode: {ArmMode}" });
            lines.Add(new List<string> { $"Armed: {IsArmed}, Started: {IsRecording}, Triggered: {IsTriggered}, Faulted: {IsFaulted}, Diagnostics: {IsDiagnostics}, FlashClear: {IsFlashClear}, Arming: {IsArming}, ArmState: {_armstate}" });
            lines.Add(new List<string> { $"Samplerate: {EventSampleRate}, Current Sample: {CurrentSample}, Total Samples: {TotalSamples}, Fault Sample Number: {FaultSampleNumber}" });
            lines.Add(new List<string> { $"Input Voltage: {InputVoltage:N3}V, Backup Voltage: {BackupVoltage:N3}V, Backup Percentage Remaining: {BatterySoc}%" });
            lines.Add(new List<string> { $"System Temp: {SystemTempC}C, Actual Current Sample: {ActualCurrentSample}, Max Sample Available: {MaxSampleAvailable}" });
            lines.Add(new List<string> { $"Tilt Ch1: {TiltSensorChannel1}, Tilt Ch2: {TiltSensorChannel2}, Tilt Ch3: {TiltSensorChannel3}" });
            lines.Add(new List<string> { $"Squib Ch1: {SquibResistance1}, Squib Ch2: {SquibResistance2}, Squib Ch3: {SquibResistance3}, Squib Ch4: {SquibResistance4}" });
            lines.Add(new List<string> { $"Squib P17V: {SquibPowerP17V}, Squib PV5: {SquibPowerP5V}, Squib P3p3V: {SquibPowerP3p3V}, Squib N5V: {SquibPowerN5V}" });
            lines.Add(new List<string> { $"PTP Enabled: {PtpFunctionEnable}, PTP Clk Enable: {AdcPtpClkEnable}, PTP Clk Sync Status: {PtpClkSyncStatus}, ADC Clk Sync Status: {AdcClkSyncStatus}" });

            StringBuilder buf = new StringBuilder(50);
            buf.Append("Fault Flags: ");
            // An empty list prints as "none" instead of leaving the label with nothing after it.
            if ((CurrentFaultFlags != null) && (CurrentFaultFlags.Count > 0))
            {
                // The flag becomes true after the first item, so commas go only between entries.
                bool needSeparator = false;
                for (int i = 0; i < CurrentFaultFlags.Count; ++i)
                {
                    if (needSeparator) buf.Append(", ");
                    needSeparator = true;
                    buf.AppendFormat("{0}", CurrentFaultFlags[i].ToString());
                }
            }
            else
            {
                buf.Append("none");
            }
            lines.Add(new List<string> { buf.ToString() });

            // Uses a fresh builder for the extended flags, joined with the same separator rule as
            // the fault flags above.
            buf = new StringBuilder();
            buf.Append("Extended Fault Flags: ");
            if ((ExtendedFaultFlags != null) && (ExtendedFaultFlags.Count > 0))
            {
                bool needSeparator = false;
                for (int i = 0; i < ExtendedFaultFlags.Count; ++i)
                {
                    if (needSeparator) buf.Append(", ");
                    needSeparator = true;
                    buf.AppendFormat("{0}", ExtendedFaultFlags[i].ToString());
                }
            }
            else
            {
                buf.Append("none");
            }
            lines.Add(new List<string> { buf.ToString() });
        }
        /// <summary>
        /// Single-bit masks for the 32-bit extended fault word, each name on its own bit except bit
        /// 31. Bit 31 carries both PORT_8_DROPPED and MAX, so the name printed for it may be
        /// either. NONE is 0, so the bit loop in WholePackage never adds it.
        /// </summary>
        public enum ExtendedFault
        {
            EXT_FAULT_TYPE_NONE                         = 0,
            EXT_FAULT_TYPE_STATUSLINE_PORT_1_DROPPED    = 1 << 0,
            EXT_FAULT_TYPE_STATUSLINE_PORT_2_DROPPED    = 1 << 1,
            EXT_FAULT_TYPE_STATUSLINE_PORT_3_DROPPED    = 1 << 2,
            EXT_FAULT_TYPE_STATUSLINE_PORT_4_DROPPED    = 1 << 3,
            EXT_FAULT_TYPE_STATUSLINE_PWRHUB__DROPPED   = 1 << 4,
                                                        
            FAULT_FLAG__DEVICE                          = 1 << 6,
            FAULT_FLAG__DEVICE__KX134                   = 1 << 7,
            FAULT_FLAG__DEVICE__ADXL373                 = 1 << 8,
            FAULT_FLAG__DEVICE__BMI270                  = 1 << 9,
            FAULT_FLAG__DEVICE__FRAM                    = 1 << 10,
            FAULT_FLAG__DEVICE__BME280                  = 1 << 11,
            FAULT_FLAG__DEVICE__MAGNET_SENSOR           = 1 << 12,
            FAULT_FLAG__DEVICE__RTC                     = 1 << 13,
            FAULT_FLAG__DEVICE__KSZ                     = 1 << 14,
            FAULT_FLAG__DEVICE__FPGA                    = 1 << 15,
            FAULT_FLAG__DEVICE__NAND                    = 1 << 16,
            FAULT_FLAG__DEVICE__FUEL_GAUGE              = 1 << 17,
            FAULT_FLAG__CONDITION__FRAM_WAKEUP          = 1 << 18,
            FAULT_FLAG__CONDITION__RTOS                 = 1 << 19,
            FAULT_FLAG__CONDITION__NETWORK_CONFIG       = 1 << 20,
            FAULT_FLAG__CONDITION__DHCP_FAIL            = 1 << 21,
            EXT_FAULT_TYPE_STATUSLINE_SUPER_CAP         = 1 << 22,
            EXT_FAULT_TYPE_STATUSLINE_TEMPERATURE       = 1 << 23,
            EXT_FAULT_TYPE_STATUSLINE_DEVICE_PRESENT    = 1 << 29,
            EXT_FAULT_TYPE_STATUSLINE_PORT_5_DROPPED    = 1 << 5,
            EXT_FAULT_TYPE_STATUSLINE_PORT_6_DROPPED    = 1 << 28,
            EXT_FAULT_TYPE_STATUSLINE_PORT_7_DROPPED    = 1 << 30,
            EXT_FAULT_TYPE_STATUSLINE_PORT_8_DROPPED    = 1 << 31,
            EXT_FAULT_TYPE_STATUSLINE_PORT_1_PG         = 1 << 24,
            EXT_FAULT_TYPE_STATUSLINE_PORT_2_PG         = 1 << 25,
            EXT_FAULT_TYPE_STATUSLINE_PORT_3_PG         = 1 << 26,
            EXT_FAULT_TYPE_STATUSLINE_PORT_4_PG         = 1 << 27,
            EXT_FAULT_TYPE_MAX                          = 1 << 31
        }
    }
}
