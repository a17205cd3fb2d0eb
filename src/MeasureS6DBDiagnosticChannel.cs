using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Measure single channel from S6DB diagnostics block.
    /// </summary>
    public class MeasureS6DBDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Available diagnostic channels.
        /// (Very subset of specific values.)
        /// </summary>
        public enum S6DBDiagnosticChannelList : int
        {
            InputVoltage = 0,
            BackupVoltage = 1,
            TemperatureC = 2,
            BatterySoc = 3,

            /// <summary>
            /// Members from here on take consecutive values, so DiagMcuTemperature is 101 and
            /// DiagPort4Current is 125; inserting or removing a member shifts every value after it.
            /// </summary>
            DiagInputVoltage = 0x64, // 100
            DiagMcuTemperature,
            DiagChargerPower,
            DiagChargerInputCurrent,

            DiagEnv_1_Temperature,
            DiagEnv_1_Humidity,
            DiagEnv_2_Temperature,
            DiagEnv_2_Humidity,
            DiagEnv_3_Temperature,
            DiagEnv_3_Humidity,
            DiagEnv_4_Temperature,
            DiagEnv_4_Humidity,
            DiagEnv_5_Temperature,
            DiagEnv_5_Humidity,

            DiagBatterySoc,
            DiagBatteryPackVoltage,
            DiagBatteryPackCurrent,
            DiagBatteryFgTemperature,
            DiagBatteryThermistor1Temperature,
            DiagBatteryThermistor2Temperature,

            DiagVsys_C,
            DiagVsys_H,

            DiagPort1Current,
            DiagPort2Current,
            DiagPort3Current,
            DiagPort4Current,
        }

        /// <summary>
        /// Constructor (default timeout)
        /// </summary>
        /// <param name="sock">Communications socket</param>
        public MeasureS6DBDiagnosticChannel(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Constructor (explicit timeout)
        /// </summary>
        /// <param name="sock">Communications socket</param>
        /// <param name="TimeoutMillisec">Operation timeout (ms)</param>
        public MeasureS6DBDiagnosticChannel(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Diagnostic channel to measure.
        /// </summary>
        public S6DBDiagnosticChannelList Channel
        {
            // A stored byte with no matching member still converts, and prints as its number.
            get { return (S6DBDiagnosticChannelList)_channel; }
            set
            {
                // The channel travels as one byte, so every member must stay within 0 to 255; the
                // unchecked cast would silently truncate a larger value.
                _channel = (byte)value;
                // Parameter 0 carries the channel, so setting the property also updates the
                // outgoing command.
                command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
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
            lines.Add(new List<string> { string.Format("Channel: {0}, Measurement: {1}", Channel, Measurement) });
        }
    }
}
