/*
 * Wraps a diagnostic-channel measurement command in four device-specific forms, each giving a
 * typed enum view of the single channel byte kept by MeasureDiagnosticChannel. A setter stores the
 * code in _channel and writes it as command parameter 0 at once, so that parameter changes only
 * when a setter runs. A getter casts the stored byte back, so it reflects the last write from any
 * setter. The text methods let the base class write its lines first, then append one row with the
 * channel and, for responses, the Measurement value.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MeasureBaseDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Codes are not contiguous, so a stored byte such as 0x03 casts to an undefined member,
        /// and ToString then prints the number 3 rather than a name.
        /// </summary>
        public enum BaseDiagnosticChannelList
        {
            InputVoltage = 0x00, 
            BackupVoltage = 0x01,
            TemperatureC = 0x02,
            S6DB_RTC_VBAT = 0x06,
            RTC_VBAT = 0x0F,
        };

        /// <summary>
        /// Both constructors only forward to the base; the second passes the timeout in
        /// milliseconds on unchanged.
        /// </summary>
        public MeasureBaseDiagnosticChannel(ICommunication sock) : base(sock)
        {
        }

        public MeasureBaseDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public BaseDiagnosticChannelList Channel
        {
            get { return (BaseDiagnosticChannelList)_channel; }
            set
            {
                _channel = (byte)value;
                // Writing parameter 0 here means the command carries the new code as soon as
                // Channel is assigned; reading Channel never touches the command.
                base.command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            // Base lines come first, so the channel row follows whatever the base writes; each
            // added row is a list holding one string.
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("Channel: {0}", Channel.ToString()) });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Channel is formatted by its enum name, so a stored 0x02 prints as TemperatureC
            // beside the inherited Measurement.
            lines.Add(new List<string>() { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
    public class MeasurePowerProDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Codes run without gaps from 0x00 to 0x1A, 27 members in all, so every byte in that range
        /// reads back as a name and anything above prints as a number.
        /// </summary>
        public enum PowerProDiagnosticChannelList
        {
            InputVoltage_A = 0x00,
            InputCurrent_A = 0x01,
            InputVoltage_L = 0x02,
            InputCurrent_L = 0x03,
            InputVoltage_C = 0x04,
            InputCurrent_C = 0x05,
            InputCurrent_TOTAL = 0x06,

            OutputVoltage_A = 0x07,
            OutputCurrent_A = 0x08,
            OutputVoltage_L = 0x09,
            OutputCurrent_L = 0x0A,
            OutputVoltage_W = 0x0B,
            OutputCurrent_W = 0x0C,
            OutputVoltage_B = 0x0D,
            OutputCurrent_B = 0x0E,

            BatterySOC = 0x0F,
            BatteryVoltage = 0x10,
            BatteryCurrent = 0x11,
            TemperatureC = 0x12,
            BatteryChipTemperatureC = 0x13,
            BatteryThermistor1TemperatureC = 0x14,
            BatteryThermistor2TemperatureC = 0x15,
            ChargerPowerW = 0x16,
            ChargerInputCurrentA = 0x17,
            DischargeCurrentA = 0x18,
            CalculateTotalOUT_CURRENT_A = 0x19,
            ChannelStatus = 0x1A,
        };

        public MeasurePowerProDiagnosticChannel(ICommunication sock) : base(sock)
        {
        }

        public MeasurePowerProDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public PowerProDiagnosticChannelList Channel
        {
            get { return (PowerProDiagnosticChannelList)_channel; }
            set
            {
                _channel = (byte)value;
                // Same rule as the other variants: the code goes to parameter 0 immediately, with
                // _channel kept in step for the getter.
                base.command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("Channel: {0}", Channel.ToString()) });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // The response row pairs the channel name with Measurement, e.g. a stored 0x10 prints
            // as BatteryVoltage.
            lines.Add(new List<string>() { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
    public class MeasureTomBaseDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Eight contiguous codes, 0x00 to 0x07; a stored byte of 8 or more has no name and prints
        /// as its number.
        /// </summary>
        public enum TomBaseDiagnosticChannelList
        {
            RawInputVoltage = 0x00,
            BackupVoltage = 0x01,
            TomTemperatureC = 0x02,
            BackupCapacity = 0x03,
            Power17V = 0x04,
            Power5V = 0x05,
            Power3p3V = 0x06,
            PowerMinus5V = 0x07,
        };

        public MeasureTomBaseDiagnosticChannel(ICommunication sock) : base(sock)
        {
        }

        public MeasureTomBaseDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public TomBaseDiagnosticChannelList Channel
        {
            get { return (TomBaseDiagnosticChannelList)_channel; }
            set
            {
                _channel = (byte)value;
                // The byte written to parameter 0 is the enum code itself, e.g. Power5V sends
                // 0x05.
                base.command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("Channel: {0}", Channel.ToString()) });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
    public class MeasureBridgeDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// These are decimal literals: leading zeros as in 09 do not make them octal in C#, so
        /// FiveVoltAnalog is 9. Code 6 is absent, so a stored 6 prints as the number.
        /// </summary>
        public enum BridgeDiagnosticChannelList
        {
            ExcitationA = 11,
            ThreeVoltFilter = 10,
            FiveVoltAnalog = 09,
            SupplyMon = 08,
            TwoPointFiveVoltReference = 07,
            ExcitationB = 05,
            ExcitationC = 04,
            VeREFPlus = 03,
            VeREFMinus = 02,
            Temperature = 01,
            VccMinusVssOverTwo = 00
        };

        /// <summary>
        /// This list reuses codes 0 to 7 with other meanings, e.g. 3 is TC_InputPower here but
        /// VeREFPlus in the list above.
        /// </summary>
        public enum BridgeDiagnosticChannelListTC
        {
            ExcitationA = 00,
            ExcitationB = 01,
            ExcitationC = 02,
            TC_InputPower = 03,
            TC_5V_PWR = 04,
            TC_3P3_PWR = 05,
            TC_VBAT_PWR = 06,
            TC_ONBOARD_TEMP = 07,
        }

        public MeasureBridgeDiagnosticChannel(ICommunication sock) : base(sock)
        {
        }

        public MeasureBridgeDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public BridgeDiagnosticChannelList Channel
        {
            get { return (BridgeDiagnosticChannelList)_channel; }
            set
            {
                _channel = (byte)value;
                base.command.SetParameter(0, _channel);
            }
        }
        /// <summary>
        /// ChannelTC and Channel share _channel and both write parameter 0, so the last setter
        /// called wins: setting ChannelTC to TC_ONBOARD_TEMP (7) makes Channel read
        /// TwoPointFiveVoltReference.
        /// </summary>
        public BridgeDiagnosticChannelListTC ChannelTC
        {
            get { return (BridgeDiagnosticChannelListTC)_channel; }
            set
            {
                _channel = (byte)value;
                base.command.SetParameter(0, _channel);
            }
        }

        /// <summary>
        /// Adds DeviceID and the channel under its BridgeDiagnosticChannelList name, even when set
        /// through ChannelTC, to the base command text.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // The row is labelled Address but prints the inherited DeviceID.
            lines.Add(new List<string>() { string.Format("Address: {0}, Channel: {1}", DeviceID, Channel) });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // As in the command text, the response uses the Channel name, so a code set as
            // TC_InputPower (3) shows as VeREFPlus.
            lines.Add(new List<string>() { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
}
