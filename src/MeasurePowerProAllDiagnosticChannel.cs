/*
 * Queries every diagnostic measurement channel of a recorder with diagnostics code
 * QueryAllDiagnosticMeasurementChannel. WholePackage reads a count byte and then that many
 * four-byte floats into Value, in the order listed by PowerProDiagnosticChannelList, and the
 * measurement properties index Value by that enum. Entry 26 is a status word sent as a float. The
 * ChannelStatus properties convert it to an integer and cut out one four-bit group per
 * ChannelsList entry, while ChannelFlags exposes the same integer as bits so that bits 28 to 31
 * give single flags. ResponseToString logs the status bytes and every measurement after the base
 * response lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;

    /// <summary>
    /// This class allows you to query all the Diagnostic Channel of the
    /// SLICE Channel .
    /// <para>This command return voltage and current of all channel input and 
    /// output, battery SOC\CURRENT\VOLTAGE\temperature, status of input and output</para>
    /// </summary>
    public class MeasurePowerProAllDiagnosticChannel : DiagnosticsCommands
    {
        #region Public Enums
        /// <summary>
        /// Bit positions in the integer status word. Bits 0 to 27 are seven groups of four, one per
        /// ChannelsList entry in the same order, each laid out as StatusList; for example
        /// OutputLemoCurrentOutOfRange = 18 = 4 x OutputLemo (4) + CurrentOutOfRange (2). Bits 28
        /// to 31 are single flags read through ChannelFlags.
        /// </summary>
        public enum ChannelStatusList
        {
            InputAmphenolfault = 0,
            InputAmphenolprotection = 1,
            InputAmphenolcurrentoutofrange = 2,
            InputAmphenolvoltageoutofrange = 3,
            InputLemofault = 4,
            InputLemoprotection = 5,
            InputLemoCurrentOutOfRange = 6,
            InputLemoVoltageOutOfRange = 7,
            InputWETCHARGERfault = 8,
            InputWETCHARGERProtection = 9,
            InputWETCHARGERcurrentOutOfRange = 10,
            InputWETCHARGERVoltageOutOfRange = 11,
            OutputAmphenolFault =12,
            OutputAmphenolProtection = 13,
            OutputAmphenolCurrentOutOfRange =14,
            OutputAmphenolVoltageOutOfRange =15,
            OutputLemoFault =16,
            OutputLemoProtection =17,
            OutputLemoCurrentOutOfRange = 18,
            OutputLemoVoltageOutOfRange = 19,
            OutputWETFault = 20,
            OutputWETProtection = 21,
            OutputWETCurrentOutOfRange = 22,
            OutputWETVoltageOutOfRange = 23,
            OutputBatteryFault = 24,
            OutputBatteryProtection = 25,
            OutputBatteryCurrentOutOfRange = 26,
            OutputBatteryVoltageOutOfRange = 27,
            HighTemperatureFault = 28,
            RalmedexStatus = 29,
            RalmedexStart =30,
            RalmedexEvent =31
        };
        /// <summary>
        /// Bit offsets inside one channel's four-bit group, used by the ChannelStatus constructor;
        /// offset 0 is the lowest bit of the group.
        /// </summary>
        public enum StatusList
        {
            FaultStatus = 0,
            ProtectionStatus = 1,
            CurrentOutOfRange = 2,
            VoltageOutOfRange = 3
        };
        /// <summary>
        /// Index of each channel's four-bit group within the status word (bits 4n to 4n+3), as
        /// read by the per-channel ChannelStatus properties.
        /// </summary>
        public enum ChannelsList
        {
            InputAmphenol = 0,
            InputLemo = 1,
            InputWETCHARGER = 2,
            OutputAmphenol = 3,
            OutputLemo = 4,
            OutputWET = 5,
            OutputBattery = 6
        };
        /// <summary>
        /// Index of each measurement in Value, which is also its position among the floats in the
        /// response. Entry n is read from parameter byte 1 + 4n, so ChannelStatus (26) comes from
        /// bytes 105 to 108.
        /// </summary>
        public enum PowerProDiagnosticChannelList
        {
            InputVoltage_A = 0,
            InputCurrent_A =1,
            InputVoltage_L =2,
            InputCurrent_L =3,
            InputVoltage_C =4,
            InputCurrent_C = 5,
            InputCurrent_TOTAL =6,
            OutputVoltage_A =7,
            OutputCurrent_A =8,
            OutputVoltage_L = 9,
            OutputCurrent_L =10,
            OutputVoltage_W =11,
            OutputCurrent_W =12,
            OutputVoltage_B =13,
            OutputCurrent_B =14,
            BatterySOC =15,
            BatteryVoltage =16,
            BatteryCurrent =17,
            TemperatureC =18,
            BatteryChipTemperatureC =19,
            BatteryThermistor1TemperatureC =20,
            BatteryThermistor2TemperatureC =21,
            ChargerPowerW = 22,
            ChargerInputCurrentA = 23,
            DischargeCurrentA = 24,
            CalculateTotalOUT_CURRENT_A =25,
            ChannelStatus =26

        };
        #endregion
        #region Public Properties
        
        /// <summary>
        /// Count byte from the start of the last successful response; it sets how many entries of
        /// Value WholePackage fills.
        /// </summary>
        private Byte _numberOfchannel;
        //response to the put
        public Single[] Value { get; } = new Single[32];
        /// <summary>
        /// Built fresh from Value on each read, so it reflects the latest parsed response; each
        /// Boolean flag property below builds its own copy.
        /// </summary>
        public BitArray ChannelFlags
        {
            get
            {
                // The float in Value[26] is converted to an integer numerically, not reinterpreted,
                // through Int64 so that a word of 2^31 or more keeps bit 31. Bits 28 to 31 of this
                // BitArray are the flags used below.
                return new BitArray(BitConverter.GetBytes((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus]));
            }
        }
        /// <summary>
        /// Each ChannelStatus property returns a new object decoded from the current status word.
        /// Nothing is cached, so the result changes as soon as a later response is parsed.
        /// </summary>
        public ChannelStatus InputAmphenolChannelStatus
        {
            // Like ChannelFlags, the float is converted to Int32 numerically; each channel is
            // the four bits at 4 x its ChannelsList index.
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.InputAmphenol)) & 0x0F)); }
        }
        public ChannelStatus InputLemoChannelStatus
        {
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.InputLemo)) & 0x0F)); }
        }
        /// <summary>
        /// Reads the InputWETCHARGER group, bits 8 to 11 of the status word.
        /// </summary>
        public ChannelStatus InputLemoWETCHARGERStatus
        {
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.InputWETCHARGER)) & 0x0F)); }
        }
        public ChannelStatus OutputAmphenolStatus
        {
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.OutputAmphenol)) & 0x0F)); }
        }
        public ChannelStatus OutputLemoStatus
        {
            // Worked case: a status word of 0x00050000 shifted right by 16 leaves 0x5, binary
            // 0101, so Fault and CurrentOutOfRange are set and the other two flags are clear.
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.OutputLemo)) & 0x0F)); }
        }
        public ChannelStatus OutputWETStatus
        {
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.OutputWET)) & 0x0F)); }
        }
        public ChannelStatus OutputBatteryStatus
        {
            // OutputBattery is index 6, so this reads bits 24 to 27, the last channel group below
            // the single flags.
            get { return new ChannelStatus((Byte)(((Int32)(Int64)Value[(int)PowerProDiagnosticChannelList.ChannelStatus] >> (4 * (Int32)ChannelsList.OutputBattery)) & 0x0F)); }
        }
        public Boolean TemperatureOutOfOperationRangeStaus
        {
            // Bit 28 of the status word, just above the seven channel groups.
            get { return ChannelFlags[(int)ChannelStatusList.HighTemperatureFault]; }
        }
        public Boolean RalmedexStatusInput
        {
            // This flag and the next two are bits 29, 30 and 31, the top of the status word.
            get { return ChannelFlags[(int)ChannelStatusList.RalmedexStatus]; }
        }
        public Boolean RalmedexStartInput
        {
            get { return ChannelFlags[(int)ChannelStatusList.RalmedexStart]; }
        }
        public Boolean RalmedexEventInput
        {
            get { return ChannelFlags[(int)ChannelStatusList.RalmedexEvent]; }
        }
        /// <summary>
        /// Every measurement property returns its Value entry as received, with no scaling. If the
        /// last query failed or returned fewer channels, the entry keeps whatever it held before,
        /// which is 0 until a response fills it.
        /// </summary>
        public Single InputAmphenolVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputVoltage_A)]; }
        }
        public Single InputAmphenolCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputCurrent_A)]; }
        }
        public Single InputLemoVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputVoltage_L)]; }
        }
        public Single InputLemoCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputCurrent_L)]; }
        }
        public Single InputChargerVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputVoltage_C)]; }
        }
        public Single InputChargerCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputCurrent_C)]; }
        }
        /// <summary>
        /// InputCurrent_TOTAL, entry 6, is read from the response as its own value; it is not
        /// computed here as a sum of the entries above.
        /// </summary>
        public Single InputCurrentTotal
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.InputCurrent_TOTAL)]; }
        }
        public Single OutputAmphenolVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputVoltage_A)]; }
        }
        public Single OutputAmphenolCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputCurrent_A)]; }
        }
        public Single OutputLemoVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputVoltage_L)]; }
        }
        public Single OutputLemoCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputCurrent_L)]; }
        }
        public Single OutputWETVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputVoltage_W)]; }
        }
        public Single OutputWETCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputCurrent_W)]; }
        }
        public Single OutputBatteryVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputVoltage_B)]; }
        }
        public Single OutputBatteryCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.OutputCurrent_B)]; }
        }
        public Single BatterySOC
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatterySOC)]; }
        }
        public Single BatteryVoltage
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatteryVoltage)]; }
        }
        public Single BatteryCurrent
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatteryCurrent)]; }
        }
        public Single TemperatureC
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.TemperatureC)]; }
        }
        public Single BatteryChipTemperatureC
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatteryChipTemperatureC)]; }
        }
        public Single BatteryThermistor1TemperatureC
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatteryThermistor1TemperatureC)]; }
        }
        public Single BatteryThermistor2TemperatureC
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.BatteryThermistor2TemperatureC)]; }
        }
        public Single ChargerPowerW
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.ChargerPowerW)]; }
        }
        public Single ChargerInputCurrentA
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.ChargerInputCurrentA)]; }
        }
        public Single DischargeCurrentA
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.DischargeCurrentA)]; }
        }
        /// <summary>
        /// Entry 25, the last float before the status word; like InputCurrentTotal, it is read from
        /// the response and not computed here.
        /// </summary>
        public Single CalculateTotalOUT_CURRENT_A
        {
            get { return Value[(Int32)(PowerProDiagnosticChannelList.CalculateTotalOUT_CURRENT_A)]; }
        }
    
        #endregion
        #region Diagnostic Comand Overrides and Contructors
        /// <summary>
        /// Selects code 31 of DiagnosticsCommands.Commands for the packet built by the base
        /// constructors.
        /// </summary>
        protected override Commands _Command
        {
            get { return Commands.QueryAllDiagnosticMeasurementChannel; }
        }
        public MeasurePowerProAllDiagnosticChannel(ICommunication sock) : base(sock)
        {

            // The minimum protocol version comes from sock's limit for
            // ProtocolLimited.Commands.UPDATE_SYSTEMHEALTH. The base constructor has already set
            // the command code by this point.
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.UPDATE_SYSTEMHEALTH);


        }
        public MeasurePowerProAllDiagnosticChannel(ICommunication sock, Int32 TimeoutMillisec) : base(sock, TimeoutMillisec)
        {

            // Same protocol limit as the other constructor; only the timeout differs.
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.UPDATE_SYSTEMHEALTH);

        }

        /// <summary>
        /// Parses a reply only when its status is Success. Otherwise Value and the count keep their
        /// earlier contents, and the reply still counts as complete.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            // Byte 0 holds the channel count, so the first float starts at byte 1.
            Int32 nextParamPosition = 1;
            // Get the result (0==OK, otherwise there was a problem with the
            // request and other returned data is invalid).
            if (this.response.Status != CommandStatus.Success)
            {
                return CommandReceiveAction.Complete;
            }
            this.response.GetParameter(nextParamPosition - 1, out this._numberOfchannel);
                // Fills Value[0] to Value[count - 1] from consecutive four-byte floats; with a
                // count of 27 they start at bytes 1, 5, and so on up to 105. The count must not
                // exceed the 32 slots of Value, and a count of 0 reads nothing.
                for (int i = 0; i < this._numberOfchannel; i++) 
            {
                this.response.GetParameter(nextParamPosition, ref this.Value[i]);
                nextParamPosition += 4;
            }
            return CommandReceiveAction.Complete;
        }
        #endregion
        #region Utility Functions
        /// <summary>
        /// Adds the base response lines first, then one row whose cells pair up the measurements.
        /// The status word appears only as raw bytes and is not decoded into channel statuses or
        /// flags.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Collects the status bytes. Format X adds no padding, so 0x05 prints as 5, and each
            // byte is followed by a space.
            StringBuilder sb = new StringBuilder();
            // Logs the four bytes of the status word (Value[26] as an integer, as the status
            // properties read it) in hexadecimal, lowest byte first, so the bits can be checked by hand.
            BitConverter.GetBytes((Int32)this.Value[(int)PowerProDiagnosticChannelList.ChannelStatus]).ToList().ForEach(x => sb.Append(x.ToString("X") + " "));
            lines.Add(new List<string>(new String[]
            {
            String.Format("StatusBytes: {0}, InputCurrentTotal: {1}, ",sb.ToString(),this.InputCurrentTotal),
            String.Format("InputAmphenolVoltage: {0}, InputAmphenolCurrent: {1}, ",this.InputAmphenolVoltage,this.InputAmphenolCurrent),
            String.Format("InputLemoVoltage: {0}, InputLemoCurrent: {1}, ",this.InputLemoVoltage,this.InputLemoCurrent),
            String.Format("InputChargerVoltage: {0}, InputChargerCurrent: {1}, ",this.InputChargerVoltage,this.InputChargerCurrent),
            String.Format("OutputAmphenolVoltage: {0}, OutputAmphenolCurrent: {1}, ",this.OutputAmphenolVoltage,this.OutputAmphenolCurrent),
            String.Format("OutputLemoVoltage: {0}, OutputLemoCurrent: {1}, ",this.OutputLemoVoltage,this.OutputLemoCurrent),
            String.Format("OutputWETVoltage: {0}, OutputWETCurrent: {1}, ",this.OutputWETVoltage,this.OutputWETCurrent),
            String.Format("OutputBatteryVoltage: {0}, OutputBatteryCurrent: {1}, ",this.OutputBatteryVoltage,this.OutputBatteryCurrent),
            String.Format("BatterySOC: {0}, BatteryVoltage: {1}, BatteryCurrent: {2}, ",this.BatterySOC,this.BatteryVoltage,this.BatteryCurrent),
            String.Format("TemperatureC: {0}, BatteryChipTemperatureC: {1}, ",this.TemperatureC,this.BatteryChipTemperatureC),
            String.Format("BatteryThermistor1TemperatureC: {0}, BatteryThermistor2TemperatureC: {1}, ",this.BatteryThermistor1TemperatureC,this.BatteryThermistor2TemperatureC),
            String.Format("ChargerPowerW: {0}, ChargerInputCurrentA: {1}, ",this.ChargerPowerW,this.ChargerInputCurrentA),
            String.Format("DischargeCurrentA: {0}, CalculateTotalOUT_CURRENT_A : {1}",this.DischargeCurrentA,this.CalculateTotalOUT_CURRENT_A)
            }));
            
        }
        #endregion
        #region Public Class
        /// <summary>
        /// Decoded view of one channel's four status bits. The setters are public, so a caller may
        /// change a returned object without affecting Value.
        /// </summary>
        public class ChannelStatus
        {
            public Boolean Fault { get; set; }
            public Boolean Protection { get; set; }
            public Boolean CurrentOutOfRange { get; set; }
            public Boolean VoltageOutOfRange { get; set; }
            public ChannelStatus(Byte statusByte)
            {
                // Bits above 3 of statusByte are ignored; the callers in this class pass a value
                // already masked with 0x0F.
                BitArray statusbits = new BitArray(new Byte[] { statusByte });
                // BitArray numbers the bits of a byte from the least significant bit, so index 0
                // is the lowest bit.
                this.Fault = statusbits[(int)StatusList.FaultStatus];
                this.Protection = statusbits[(int)StatusList.ProtectionStatus];
                this.CurrentOutOfRange = statusbits[(int)StatusList.CurrentOutOfRange];
                this.VoltageOutOfRange = statusbits[(int)StatusList.VoltageOutOfRange];
            }
        }
        #endregion
    }
}
