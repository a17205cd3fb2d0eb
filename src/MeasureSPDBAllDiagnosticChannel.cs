/*
 * Queries the device for all diagnostic measurement channels in one request and fills a fixed
 * float array with the results. The constructors record the minimum protocol version that the
 * connection reports for this command. WholePackage reads a channel count from reply byte 0. It
 * then reads that many consecutive four-byte floats starting at byte 1, capped at the array
 * length. ChannelStatus decodes a single status byte into flags, separately from the reply
 * parsing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using static DASResource.Messages;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class MeasureSPDBAllDiagnosticChannel : DiagnosticsCommands
    {
        public MeasureSPDBAllDiagnosticChannel(ICommunication sock) : base(sock)
        {
            // The connection decides the minimum protocol version, and both constructors set it
            // the same way.
            MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.QueryAllDiagnosticMeasurementChannel);
        }

        public MeasureSPDBAllDiagnosticChannel(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.QueryAllDiagnosticMeasurementChannel);
        }

        /// <summary>
        /// Has 33 slots while SPDBDiagnosticChannelList names 32 entries. Slots beyond the reported
        /// count keep their earlier values, which are zero on a new instance.
        /// </summary>
        public float[] Value { get; } =  new float[33];

        /// <summary>
        /// Members are implicitly numbered 0 (BATTERY1_C) through 31 (TEMPERATURE3) in declaration
        /// order.
        /// </summary>
        public enum SPDBDiagnosticChannelList
        {
            DIAGNOSTICS_CHANNEL__BATTERY1_C,
            DIAGNOSTICS_CHANNEL__BATTERY1_V,
            DIAGNOSTICS_CHANNEL__BATTERY2_C,
            DIAGNOSTICS_CHANNEL__BATTERY2_V,
            DIAGNOSTICS_CHANNEL__OUTPUT1_C,
            DIAGNOSTICS_CHANNEL__OUTPUT1_V,
            DIAGNOSTICS_CHANNEL__OUTPUT2_C,
            DIAGNOSTICS_CHANNEL__OUTPUT2_V,
            DIAGNOSTICS_CHANNEL__OUTPUT3_C,
            DIAGNOSTICS_CHANNEL__OUTPUT3_V,
            DIAGNOSTICS_CHANNEL__OUTPUT4_C,
            DIAGNOSTICS_CHANNEL__OUTPUT4_V,
            DIAGNOSTICS_CHANNEL__OUTPUT5_C,
            DIAGNOSTICS_CHANNEL__OUTPUT5_V,
            DIAGNOSTICS_CHANNEL__OUTPUT6_C,
            DIAGNOSTICS_CHANNEL__OUTPUT6_V,
            DIAGNOSTICS_CHANNEL__OUTPUT7_C,
            DIAGNOSTICS_CHANNEL__OUTPUT7_V,
            DIAGNOSTICS_CHANNEL__OUTPUT8_C,
            DIAGNOSTICS_CHANNEL__OUTPUT8_V,
            DIAGNOSTICS_CHANNEL__OUTPUT_B1_C,
            DIAGNOSTICS_CHANNEL__OUTPUT_B1_V,
            DIAGNOSTICS_CHANNEL__OUTPUT_B2_C,
            DIAGNOSTICS_CHANNEL__OUTPUT_B2_V,
            DIAGNOSTICS_CHANNEL__INPUT_C,
            DIAGNOSTICS_CHANNEL__INPUT_V,
            DIAGNOSTICS_CHANNEL__FAN_V,
            DIAGNOSTICS_CHANNEL__SBUS_V,
            DIAGNOSTICS_CHANNEL__SCAP_V,
            DIAGNOSTICS_CHANNEL__TEMPERATURE1,
            DIAGNOSTICS_CHANNEL__TEMPERATURE2,
            DIAGNOSTICS_CHANNEL__TEMPERATURE3
        }

        public enum ChannelsList
        {
            InputAmphenol = 0,
            InputLemo =  1,
            InputWETCHARGER =  2,
            OutputAmphenol =  3,
            OutputLemo =  4,
            OutputWET = 5,
            OutputBattery = 6
        }

        /// <summary>
        /// Values are bit positions within a status byte, and ChannelStatus reads them as such.
        /// </summary>
        public enum StatusList
        {
            FaultStatus = 0,
            ProtectionStatus = 1,
            CurrentOutOfRange = 2,
            VoltageOutOfRange = 3
        }

        public enum ChannelStatusList
        {
            ATD1fault = 0,
            ATD2fault = 1,
            ATD3fault = 2,
            ATD4fault = 3,
            STS1fault = 4,
            STS2fault = 5,
            STS3fault = 6,
            STS4fault = 7,
            InputPowerFault = 8,
            Batter1Fault = 9,
            Batter2Fault = 10,
            RalmedexOn = 11,
            RalmedexStart = 12,
            RalmedexEvent = 13,
            RalmedexStatus = 14
        }

        public class ChannelStatus
        {
            public ChannelStatus(byte statusByte)
            {
                // BitArray maps bit 0 to the least significant bit, so statusByte 0x05 gives Fault
                // and CurrentOutOfRange true and the other two false. Bits 4 to 7 are ignored.
                var channelStatusbitArray = new BitArray(new[] { statusByte });
                // Convert Bit array to booleans
                Fault = channelStatusbitArray[(int)StatusList.FaultStatus];
                Protection = channelStatusbitArray[(int)StatusList.ProtectionStatus];
                CurrentOutOfRange = channelStatusbitArray[(int)StatusList.CurrentOutOfRange];
                VoltageOutOfRange = channelStatusbitArray[(int)StatusList.VoltageOutOfRange];
            }

            public bool Fault { get; set; }
            public bool Protection { get; set; }
            public bool CurrentOutOfRange { get; set; }
            public bool VoltageOutOfRange { get; set; }
        }

        protected override Commands _Command
        {
            get { return Commands.QueryAllDiagnosticMeasurementChannel; }
        }
        private byte _numberOfchannel;

        protected override CommandReceiveAction WholePackage()
        {
            // Floats start at byte 1 because byte 0 holds the channel count.
            int offset = 1;
            // On failure Value keeps whatever it held before.
            if (response.Status != CommandStatus.Success)
            {
                return CommandReceiveAction.Complete;
            }
             response.GetParameter(0, out _numberOfchannel);
            // Clamps the reported count so that a count above 33 cannot index past Value. For
            // example, a count of 40 reads only 33 floats, and a count of 0 reads none.
            int channelCount = Math.Min((int)_numberOfchannel, Value.Length);
            for (int i=0;i< channelCount;i++)
            {
                // Channel i is read from byte offset 1 + 4i, so channel 2 comes from byte 9.
                response.GetParameter(offset, ref Value[i]);
                offset += sizeof(float);
            }

            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {

            base.ResponseToString(ref lines);
            // Appends an empty line after the base output; the measured values are not formatted
            // here.
            lines.Add(new List<string>());
        }
    }
}
