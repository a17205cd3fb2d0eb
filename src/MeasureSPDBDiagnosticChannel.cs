/*
 * Measures one SPDB diagnostic channel. The enum maps readable names to channel numbers. Setting
 * Channel stores that number as a byte and writes it into parameter slot 0 of the outgoing
 * command. After the base class has handled the exchange, the two print methods add a channel row,
 * and for the response also the Measurement, after the base rows.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Measure single channel from SPDB diagnostics block.
    /// </summary>
    public class MeasureSPDBDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Available diagnostic channels.
        /// (Very subset of specific values.)
        /// </summary>
        public enum BaseDiagnosticChannelList : int
        {
            /// <summary>
            /// Channels 0 to 2 are the only low numbers named here. Any other stored value in 3 to
            /// 99 reads back through Channel as an unnamed enum value and prints as its bare
            /// number.
            /// </summary>
            InputVoltage = 0,
            BackupVoltage = 1,
            TemperatureC = 2,

            /// <summary>
            /// From 100 each following name takes the next number in turn. Inserting a name in the
            /// middle therefore shifts every later value and makes the trailing number comments
            /// wrong.
            /// </summary>
            DIAGNOSTICS_CHANNEL__BATTERY1_C = 0x64, // 100
            DIAGNOSTICS_CHANNEL__BATTERY1_V, //101
            DIAGNOSTICS_CHANNEL__BATTERY2_C, // 102
            DIAGNOSTICS_CHANNEL__BATTERY2_V, // 103
            DIAGNOSTICS_CHANNEL__OUTPUT1_C, // 104
            DIAGNOSTICS_CHANNEL__OUTPUT1_V, // 105
            DIAGNOSTICS_CHANNEL__OUTPUT2_C, // 106
            DIAGNOSTICS_CHANNEL__OUTPUT2_V, // 107
            DIAGNOSTICS_CHANNEL__OUTPUT3_C, // 108
            DIAGNOSTICS_CHANNEL__OUTPUT3_V, // 109
            DIAGNOSTICS_CHANNEL__OUTPUT4_C, // 110
            DIAGNOSTICS_CHANNEL__OUTPUT4_V, // 111
            DIAGNOSTICS_CHANNEL__OUTPUT5_C, // 112
            DIAGNOSTICS_CHANNEL__OUTPUT5_V, // 113
            DIAGNOSTICS_CHANNEL__OUTPUT6_C, // 114
            DIAGNOSTICS_CHANNEL__OUTPUT6_V, // 115
            DIAGNOSTICS_CHANNEL__OUTPUT7_C, // 116
            DIAGNOSTICS_CHANNEL__OUTPUT7_V, // 117
            DIAGNOSTICS_CHANNEL__OUTPUT8_C, // 118
            DIAGNOSTICS_CHANNEL__OUTPUT8_V, // 119
            DIAGNOSTICS_CHANNEL__OUTPUT_B1_C, // 120
            DIAGNOSTICS_CHANNEL__OUTPUT_B1_V, // 121
            DIAGNOSTICS_CHANNEL__OUTPUT_B2_C, // 122
            DIAGNOSTICS_CHANNEL__OUTPUT_B2_V, // 123
            DIAGNOSTICS_CHANNEL__INPUT_C, // 124
            DIAGNOSTICS_CHANNEL__INPUT_V, // 125
            DIAGNOSTICS_CHANNEL__FAN_V, // 126
            DIAGNOSTICS_CHANNEL__SBUS_V, // 127
            DIAGNOSTICS_CHANNEL__SCAP_V, // 128
            DIAGNOSTICS_CHANNEL__TEMPERATURE1, // 129
            DIAGNOSTICS_CHANNEL__TEMPERATURE2, // 130
            DIAGNOSTICS_CHANNEL__TEMPERATURE3, // 131

        }

        /// <summary>
        /// Constructor (default timeout)
        /// </summary>
        /// <param name="sock">Communications socket</param>
        public MeasureSPDBDiagnosticChannel(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Constructor (explicit timeout)
        /// </summary>
        /// <param name="sock">Communications socket</param>
        /// <param name="TimeoutMillisec">Operation timeout (ms)</param>
        public MeasureSPDBDiagnosticChannel(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Diagnostic channel to measure.
        /// </summary>
        public BaseDiagnosticChannelList Channel
        {
            // The getter only casts the stored byte back, so it reflects whatever the setter last
            // wrote, or the base's initial _channel value if Channel was never set.
            get { return (BaseDiagnosticChannelList)_channel; }
            set
            {
                // The cast keeps only the low 8 bits. All named values are at most 131 and fit,
                // but an int above 255 cast to the enum would wrap: for example, 300 is stored as
                // 44.
                _channel = (byte)value;
                // Slot 0 of the command parameters carries the channel number, so the value set
                // last before sending is the one transmitted.
                command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            // Base rows come first, so the channel row is always appended after them.
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("Channel: {0}", Channel.ToString()) });
        }

        /// <summary>
        /// Extract response values into printable descriptions.
        /// </summary>
        /// <param name="lines">Each row in response is a list of columns.</param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Channel is printed by enum name when one matches, otherwise as its number.
            lines.Add(new List<string> { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
}
