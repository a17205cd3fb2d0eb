using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using static RALMEDEX.DASLib.Communication.ProtocolLimited;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Both parameter and response are the passed in stack channels.  This command should go
    /// the the modules identified in the stack list and tell them to output to their FPGA_MUX_TESTS
    /// the SHUNT_DAC output.  If using a SLICE6 or SLICE2, this will start the internal shunt for the 
    /// active reset, where the SLICE 1 will just output the shunt signal.
    /// </summary>
    public class DiagnosShuntDACs : DiagnosticsCommands
    {
        #region IDataCommand Members
        /// <summary>
        /// Zero until StackChannelList is first set, which fixes the count for the life of this
        /// command.
        /// </summary>
        int _numChannels;
        byte[] _channelList;

        protected override Commands _Command
        {
            get { return Commands.DiagnosShuntDACs; }
        }

        /// <summary>
        /// Resizes the outgoing parameter block to one byte per channel; any parameter bytes set
        /// earlier are discarded.
        /// </summary>
        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            base.command.Parameter = new byte[_numChannels];
            _channelList = new byte[_numChannels];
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
                // The first assignment fixes the channel count, so a later list must have the same
                // length or it throws. An empty list leaves the count at zero, so the next
                // assignment may still set any length.
                if (NumberOfStackChannels == 0)
                {
                    SetNumberOfStackChannels(value.Length);
                }
                else if (value.Length != NumberOfStackChannels)
                {
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                }

                // The caller's array is kept, not copied, so changing it afterwards changes the
                // getter's result but not the parameter bytes already sent.
                _channelList = value;
                for (int i=0;i<_numChannels;i++)
                {
                    // Each channel number becomes one parameter byte at the same index as in the
                    // list.
                    command.SetParameter(i, _channelList[i]);
                }
            }
        }

        #endregion //IDataCommand Members

        /// <summary>
        /// Commands for DIAGNOSTIC commands
        /// </summary>
        /// <param name="sock"></param>
        public DiagnosShuntDACs(ICommunication sock)
            : base(sock)
        {
            // The protocol version required for this command comes from the communication object.
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosShuntDACs);
        }

        public DiagnosShuntDACs(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
            MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.DiagnosShuntDACs);
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            var addedLines = new List<string>();
            // Reads StackChannelList, which stays null until the list has been set.
            addedLines.Add(string.Format("StackChannels: {0}", RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(StackChannelList)));
            lines.Add(addedLines);
        }
    }
}
