/*
 * Builds a diagnostic command that sends a list of stack channel bytes and, on a successful reply,
 * reads two float gains per channel: first the expected gain, then the actual gain. The caller
 * must set StackChannelList before sending. The first assignment fixes the channel count, sizes
 * the parameter buffer and the gain arrays, and writes one channel byte into each parameter
 * position. WholePackage then parses the reply into fresh arrays, and the ToString overrides
 * render the channels and gains as text lines.
 */
using System;
using RALMEDEX.DASLib.Communication;
using static RALMEDEX.DASLib.Communication.ProtocolLimited;
using System.Collections.Generic;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryVoltageInsertaionResult_SLICE2 : DiagnosticsCommands
    {
        #region IDataCommand Members
        /// <summary>
        /// Zero until StackChannelList is first set; that zero is what lets the first assignment
        /// choose the count.
        /// </summary>
        int _numChannels;
        byte[] _channelList;
        float[] _actualGain;
        float[] _expectedGain;

        protected override Commands _Command
        {
            get { return Commands.QueryVoltageInsertaionResult_SLICE2; }
        }

        /// <summary>
        /// Replaces the command parameter buffer with one byte per channel and reallocates the
        /// channel and gain arrays, so any earlier contents are dropped.
        /// </summary>
        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            base.command.Parameter = new byte[_numChannels];
            _channelList = new byte[_numChannels];
            _actualGain = new float[_numChannels];
            _expectedGain = new float[_numChannels];
        }
        public int NumberOfStackChannels
        {
            get
            {
                return _numChannels;
            }
        }

        public byte[] StackChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                // The first assignment fixes the count from the array length; a later array of a
                // different length throws, e.g. a 3-channel command given 4 bytes.
                if (NumberOfStackChannels == 0)
                {
                    SetNumberOfStackChannels(value.Length);
                }
                else if (value.Length != NumberOfStackChannels)
                {
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                }

                // The caller's array itself is kept, while its bytes are copied into parameter
                // positions 0 to count-1.
                _channelList = value;
                for (int i = 0; i < _numChannels; i++)
                {
                    command.SetParameter(i, _channelList[i]);
                }
            }
        }

        public float[] ExpectedGain
        {
            get
            {
                return this._expectedGain;
            }
        }
        public float[] ActualGain
        {
            get
            {
                return this._actualGain;
            }
        }

        #endregion //IDataCommand Members

        /// <summary>
        /// Commands for DIAGNOSTIC commands
        /// </summary>
        /// <param name="sock"></param>
        public QueryVoltageInsertaionResult_SLICE2(ICommunication sock)
            : base(sock)
        {
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosticVoltageInsertion_SLICE2);
        }

        public QueryVoltageInsertaionResult_SLICE2(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosticVoltageInsertion_SLICE2);
        }

        protected override CommandReceiveAction WholePackage()
        {
            // The gains are only refreshed on a Success status; on any other status the previous
            // arrays are left untouched.
            if (response.Status == CommandStatus.Success)
            {
                // New arrays are made on each success, so an array fetched earlier from
                // ExpectedGain or ActualGain keeps its old values.
                _expectedGain = new float[_numChannels];
                _actualGain = new float[_numChannels];
                for (int i = 0; i < _numChannels; i++)
                {
                    // Each channel has an 8-byte slot: the expected gain is at 8*i and the actual
                    // gain at 8*i+4, so channel 2 reads from bytes 16 and 20.
                    response.GetParameter((8 * i), ref _expectedGain[i]);
                    response.GetParameter(((8 * i) + 4), ref _actualGain[i]);
                }
            }
            // Complete is returned whatever the status.
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            var addedLines = new List<string>();
            addedLines.Add(string.Format("StackChannels: {0}", RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(StackChannelList)));
            lines.Add(addedLines);
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            var addedLines = new List<string>();
            // Both arrays are printed in channel order, matching the order of StackChannelList.
            addedLines.Add(string.Format("Expected Gain: {0}, Actual Gain: {1}", RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(ExpectedGain), RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(ActualGain)));
            lines.Add(addedLines);
        }
    }
}
