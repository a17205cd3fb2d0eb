/*
 * Queries three signed 16-bit tilt sensor ADC readings and exposes them read-only. The inherited
 * command flow sends the command chosen by _Command and calls WholePackage once the reply is in.
 * ResponseToString then appends the readings as one text line after the base lines.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryTiltSensorData : QAandUtilityCommands
    {
        /// <summary>
        /// These hold the last decoded readings and stay zero until a successful reply is parsed.
        /// </summary>
        private short _channel_1_adc;
        private short _channel_2_adc;
        private short _channel_3_adc;

        protected override Commands _Command => Commands.QueryTiltSensorData;

        public Int16 Channel1ValueAdc
        {
            get { return _channel_1_adc; }
        }

        public Int16 Channel2ValueAdc
        {
            get { return _channel_2_adc; }
        }

        public Int16 Channel3ValueAdc
        {
            get { return _channel_3_adc; }
        }

        public QueryTiltSensorData(DASLib.Communication.ICommunication sock) : base(sock) { }
        public QueryTiltSensorData(DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        protected override CommandReceiveAction WholePackage()
        {
            // Each reading is 16 bits wide, so the offsets 0, 2 and 4 place the three channels
            // back to back.
            if (response.Status == CommandStatus.Success)
            {
                response.GetParameter(0, ref _channel_1_adc);
                response.GetParameter(2, ref _channel_2_adc);
                response.GetParameter(4, ref _channel_3_adc);
            }
            else
            {
                // On a failed reply all readings become zero, so a caller sees the same values as
                // a genuine zero reading. Nothing from an earlier reply on this object is kept.
                _channel_1_adc = 0;
                _channel_2_adc = 0;
                _channel_3_adc = 0;
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string>()
            {
                String.Format("Channel 1 ADC: {0}  Channel 2 ADC: {1} Channel 3 ADC: {2}", _channel_1_adc, _channel_2_adc, _channel_3_adc)
            });
        }
    }
}
