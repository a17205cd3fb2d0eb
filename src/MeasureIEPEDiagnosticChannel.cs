/*
 * Measures one IEPE-module diagnostic value: the DiagnosticField setter stores the code in the
 * inherited _channel byte and writes it as command parameter 0, and the getter casts that byte
 * back. After the base lines, the text methods append one row with DeviceID and the field for the
 * command, and one with the field and Measurement for the response.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MeasureIEPEDiagnosticChannel : MeasureDiagnosticChannel
    {
        /// <summary>
        /// Leading zeros are decimal, so IM_SupplyMon is 8; codes 4 and 6 are absent, so a stored 4
        /// prints as the number.
        /// </summary>
        public enum IEPEDiagnosticChannelList
        {
            IM_SupplyMon = 08,
            IM_TwoPointFiveVoltReference = 07,
            IM_24VPowerSupply = 05,
            IM_VeREFPlus = 03,
            IM_VeREFMinus = 02,
            IM_Temperature = 01,
            IM_VccMinusVssOverTwo = 00
        };

        public MeasureIEPEDiagnosticChannel(ICommunication sock) : base(sock)
        {
        }

        public MeasureIEPEDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public IEPEDiagnosticChannelList DiagnosticField
        {
            get { return (IEPEDiagnosticChannelList)_channel; }
            set
            {
                _channel = (byte)value;
                base.command.SetParameter(0, _channel);
            }
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string>() { string.Format("Address: {0}, DiagnosticField: {1}", DeviceID, DiagnosticField) });
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("DiagnosticField: {0}, Measurement: {1}", DiagnosticField, Measurement) });
        }
    }
}
