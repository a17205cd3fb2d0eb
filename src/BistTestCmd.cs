/*
 * Sends a built-in self-test request with a one-byte subcommand and decodes the reply into a
 * bist_report_t. The SubCmd setter writes into the single parameter byte the constructors
 * allocate, so it must be set after construction and before sending. On a reply, WholePackage
 * rebuilds little-endian 16-bit words from the parameter bytes and joins word pairs into 32-bit
 * counters and floats. CommandToString echoes the stored subcommand.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class BistTestCmd : QAandUtilityCommands
    {
        protected override Commands _Command { get { return Commands.BistTestCmd; } }

        /// <summary>
        /// Filled in WholePackage and returned by bist_report_t(); left untouched unless the reply
        /// succeeds with a zero first parameter byte.
        /// </summary>
        private bist_report_t _bist_report_t;

        private byte _subcmd;

        public byte SubCmd
        {
            set
            {
                _subcmd = value;
                command.SetParameter(0, value);
            }
        }


        public BistTestCmd(ICommunication sock) : base(sock)
        {
            command.Parameter = new byte[1];
        }

        public BistTestCmd(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[1];
        }

        public bist_report_t bist_report_t()
        {
            return _bist_report_t;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            if (DeviceID == 0)
            {
                lines.Add(new List<string>() { String.Format("Cmd: {0}", _subcmd.ToString()) });
            }
        }

        override protected CommandReceiveAction WholePackage()
        {
            // Decoding runs only when the status is Success and the first parameter byte is zero;
            // otherwise the previous report is kept and the command still completes.
            if (response.Status == CommandStatus.Success && response.Parameter[0] == 0)
            {
                _bist_report_t.fpgaBitReport = new bist_fpga_err_report_t[32];
                _bist_report_t.excitationReport = new bist_err_report_t[4];
                ushort nResponse = this.response.ParameterLength;
                byte[] responseBytes = new byte[nResponse];
                // Integer division drops an odd trailing byte.
                ushort[] responseWords = new ushort[nResponse / 2];
                for (int i = 0; i < nResponse; i++)
                {
                    response.GetParameter(i, out responseBytes[i]);
                }
                for (int i = 0; i < nResponse / 2; i++)
                {
                    // Low byte first: bytes 0x34, 0x12 give word 0x1234.
                    responseWords[i] = (ushort)((responseBytes[2*i+1] << 8) | (responseBytes[2*i+0]));
                }
                // Each 32-bit field takes its low word first: words 0x0010 and 0x0002 give
                // 0x00020010 = 131088. Float fields reinterpret the same 32 bits with
                // Int32BitsToSingle rather than converting the number.
                _bist_report_t.totalCount = ((uint)responseWords[1] << 16) | responseWords[0];
                _bist_report_t.startBootCount = ((uint)responseWords[3] << 16) | responseWords[2];
                _bist_report_t.fpga_total_err = ((uint)responseWords[5] << 16) | responseWords[4];
                _bist_report_t.nandReport.errCount = ((uint)responseWords[7] << 16) | responseWords[6];
                _bist_report_t.nandReport.faultValue = BitConverter.Int32BitsToSingle((int)(((uint)responseWords[9] << 16) | responseWords[8]));
                _bist_report_t.nandReport.errPattern = responseWords[8];
                _bist_report_t.nandReport.first.bootCount = ((uint)responseWords[11] << 16) | responseWords[10];
                _bist_report_t.nandReport.first.loopCount = ((uint)responseWords[13] << 16) | responseWords[12];
                _bist_report_t.nandReport.first.secSinceBoot = ((uint)responseWords[15] << 16) | responseWords[14];
                _bist_report_t.nandReport.first.timestamp = ((uint)responseWords[17] << 16) | responseWords[16];
                _bist_report_t.nandReport.first.tempreture = BitConverter.Int32BitsToSingle((int)(((uint)responseWords[19] << 16) | responseWords[18]));
                // The flag is the top bit of word 20: 0x8000 gives true, 0x7FFF false.
                _bist_report_t.nandReport.first.recorded = (responseWords[20] >> 15) == 1 ? true : false;

            }

           return CommandReceiveAction.Complete;
        }

    }


}
