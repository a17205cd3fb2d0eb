/*
 * Builds a diagnostic command that sends a list of stack channel bytes, one per parameter
 * position, and accepts any reply without reading data from it. Setting StackChannelList first
 * fixes the channel count and sizes the parameter buffer and the gain arrays. Later assignments
 * must keep that same length. The text overrides add the channel list to the command lines and
 * nothing to the response lines.
 */
using System;
using RALMEDEX.DASLib.Communication;
using static RALMEDEX.DASLib.Communication.ProtocolLimited;
using System.Collections.Generic;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class SetChannelDiagnosticVoltageInsertion_SLICE2 : DiagnosticsCommands
    {
        #region IDataCommand Members
        /// <summary>
        /// Zero until StackChannelList is first set; only then is the count fixed.
        /// </summary>
        int _numChannels;
        byte[] _channelList;
        float[] _actualGain;
        float[] _expectedGain;

        protected override Commands _Command
        {
            get { return Commands.SetChannelDiagnosticVoltageInsertion_SLICE2; }
        }

        /// <summary>
        /// Sizes the parameter buffer to one byte per channel and allocates the gain arrays, which
        /// are null before this runs.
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
                // A first assignment sizes everything from the array length; afterwards a length
                // mismatch throws instead of resizing.
                if (NumberOfStackChannels == 0)
                {
                    SetNumberOfStackChannels(value.Length);
                }
                else if (value.Length != NumberOfStackChannels)
                {
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                }

                // Keeps the caller's array and copies each channel byte into the matching
                // parameter position.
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
                return _expectedGain;
            }
        }
        public float[] ActualGain
        {
            get
            {
                return _actualGain;
            }
        }


        #endregion //IDataCommand Members

        /// <summary>
        /// Commands for DIAGNOSTIC commands
        /// </summary>
        /// <param name="sock"></param>
        public SetChannelDiagnosticVoltageInsertion_SLICE2(ICommunication sock)
            : base(sock)
        {
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosticVoltageInsertion_SLICE2);
        }

        public SetChannelDiagnosticVoltageInsertion_SLICE2(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosticVoltageInsertion_SLICE2);
        }

        /// <summary>
        /// The response carries no data that is read; Complete is returned whatever the status.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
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
            // Only the base response text is written; no channel or gain data is appended.
            base.ResponseToString(ref lines);
        }
    }
}
