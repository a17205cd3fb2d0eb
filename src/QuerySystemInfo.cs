using RALMEDEX.DASLib.Communication;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Command class that encapsulates the query system information command
    /// </summary>
    public class QuerySystemInfo : InformationCommands
    {
        /// <summary>
        /// Zero means no channel list has been set yet.
        /// </summary>
        private int _numChannels;
        private byte[] _channelList;
        private byte _hw;
        private byte _type;
        private byte _reserved;
        private short _range_row_1_min;
        private short _range_row_1_max;
        private short _range_row_2_min;
        private short _range_row_2_max;
        private short _filter_delay;
        private ushort _calibration_date;
        private byte[] _sn;
        private byte[] _sw;
        private short[] _offset;
        private short[] _gain;
        private short[] _correction_factor;

        protected override InformationCommands.Commands _Command
        {
            get { return InformationCommands.Commands.QuerySystemInformation; }
        }

        /// <summary>
        /// The reply buffers are created only here, so StackChannelList must be set before a reply
        /// is unpacked. Otherwise the copies in WholePackage are handed null buffers. This also
        /// replaces command.Parameter with an array of one byte per channel.
        /// </summary>
        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            command.Parameter = new byte[_numChannels];
            _channelList = new byte[_numChannels];
            // Each array has eight entries regardless of the channel count, matching the 16-byte
            // blocks read in WholePackage.
            _offset = new short[8];
            _gain = new short[8];
            _correction_factor = new short[8];
            _sn = new byte[4];
            _sw = new byte[2];
        }

        /// <summary>
        /// Get property that gets the number of stack channels
        /// </summary>
        public int NumberOfStackChannels
        {
            get
            {
                return _numChannels;
            }
        }

        /// <summary>
        /// List of channels on the stack
        /// </summary>
        public byte[] StackChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                // The first list fixes the channel count, and every later list must have the same
                // length. An empty first list leaves the count at zero, so the next list of any
                // length is taken as a first one.
                if (this.NumberOfStackChannels == 0)
                {
                    SetNumberOfStackChannels(value.Length);
                }
                else if (value.Length != this.NumberOfStackChannels)
                {
                    throw new System.ApplicationException("Inconsistent channel count set via StackChannelList");
                }
                // The caller's array is kept by reference. Its bytes are written into the command
                // parameter only at this point, so later changes to the array are not sent.
                _channelList = value;
                for (int jj = 0; jj < _numChannels; ++jj)
                {
                    command.SetParameter(jj, _channelList[jj]);
                }
            }
        }

        public byte[] SN
        {
            get
            {
                return _sn;
            }
        }
        public byte[] SW
        {
            get
            {
                return _sw;
            }
        }
        public byte HW
        {
            get
            {
                return _hw;
            }
        }
        public byte TC_Type
        {
            get
            {
                return _type;
            }
        }
        public byte RESERVED
        {
            get
            {
                return _reserved;
            }
        }
        public short RANG_ROW1_MIN
        {
            get
            {
                return _range_row_1_min;
            }
        }
        public short RANG_ROW1_MAX
        {
            get
            {
                return _range_row_1_max;
            }
        }
        public short RANG_ROW2_MIN
        {
            get
            {
                return _range_row_2_min;
            }
        }
        public short RANG_ROW2_MAX
        {
            get
            {
                return _range_row_2_max;
            }
        }
        public short[] OFFSET
        {
            get
            {
                return _offset;
            }
        }
        public short[] GAIN
        {
            get
            {
                return _gain;
            }
        }
        public short[] CORRECT_FACTOR
        {
            get
            {
                return _correction_factor;
            }
        }
        public short FILTER_DELAY
        {
            get
            {
                return _filter_delay;
            }
        }
        public ushort CALIBRATION_DATE
        {
            get
            {
                return _calibration_date;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">socket used for communication</param>
        public QuerySystemInfo(ICommunication sock)
            : base(sock)
        {
        }

        /// <summary>
        /// Constructor that adds the timeout property to the command
        /// </summary>
        /// <param name="sock">socket used for communication</param>
        /// <param name="TimeoutMillisec">timeout in milliseconds</param>
        public QuerySystemInfo(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// This function is called when the entire response package for query system information is received.  
        /// The validity of the data is checked and if the command completed successfully, the system information 
        /// is drilled out from the packet.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (this.response.Status == CommandStatus.Success)
            {
                // The reply layout in bytes is: serial 0-3, firmware 4-5, hardware 6, type 7, four
                // range limits 8-15, offsets 16-31, gains 32-47, correction factors 48-63, filter
                // delay 64-65 and calibration date 66-67, 68 bytes in all. A reply too short for a
                // field makes the read throw.
                int iNdx = 0;
                System.Buffer.BlockCopy(response.Parameter, iNdx, _sn, 0, 4);
                iNdx += 4;
                System.Buffer.BlockCopy(response.Parameter, iNdx, _sw, 0, 2);
                iNdx += 2;
                response.GetParameter(iNdx, out _hw);
                iNdx += 1;
                response.GetParameter(iNdx, out _type);
                iNdx += 1;
                response.GetParameter(iNdx, ref _range_row_1_min);
                iNdx += 2;
                response.GetParameter(iNdx, ref _range_row_1_max);
                iNdx += 2;
                response.GetParameter(iNdx, ref _range_row_2_min);
                iNdx += 2;
                response.GetParameter(iNdx, ref _range_row_2_max);
                iNdx += 2;
                // Eight shorts in 16 bytes each, read like the range limits before them.
                for (int jj = 0; jj < 8; ++jj)
                {
                    response.GetParameter(iNdx + (2 * jj), ref _offset[jj]);
                    response.GetParameter(iNdx + 16 + (2 * jj), ref _gain[jj]);
                    response.GetParameter(iNdx + 32 + (2 * jj), ref _correction_factor[jj]);
                }
                iNdx += 48;
                response.GetParameter(iNdx, ref _filter_delay);
                iNdx += 2;
                // The calibration date is read as unsigned, unlike the signed range and delay
                // fields before it.
                response.GetParameter(iNdx, out _calibration_date);
                iNdx += 2;
            }
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Method used to add information for this command to a string list that can be displayed in a window or 
        /// log file
        /// </summary>
        /// <param name="lines">string list to add to</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // This lists the channel numbers that were written into the command parameter.
            lines.Add(new List<string>() {string.Format("StackChannels: {0}", RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(this.StackChannelList)) });
        }

        /// <summary>
        /// Method used to add response information for this command to a string list that can be displayed in a window or 
        /// log file
        /// </summary>
        /// <param name="lines">string list to add to</param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
           
            base.ResponseToString(ref lines);
            lines.Add(new List<string>() { string.Format("SN: {0}, HW: {1}", 
                RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(_sn), RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(_hw ))});
        }
    }
}
