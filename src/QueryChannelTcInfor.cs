/*
 * Queries a module for one block of channel information and decodes it into fields. The caller
 * first sets StackChannelList. The first assignment fixes the channel count, sizes the command
 * parameters with one byte per channel, and allocates the fixed-size result arrays. On a Success
 * reply, WholePackage walks a read offset through the response, filling a 4-byte SN, four single
 * bytes, four range shorts, three arrays of eight shorts and a filter delay. Read-only properties
 * then expose these values. It sends the same command code as QueryChannelTcShunt.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
	/// <summary>
	/// Query diagnostics from a Smart Shunt module.
	/// </summary>
	public class QueryChannelTcInfor : DiagnosticsCommands
	{
		/// <summary>
		/// Stays zero until StackChannelList is first set, and that zero is the test for whether
		/// the buffers have been allocated yet.
		/// </summary>
		private int _numChannels;
		private byte[] _channelList;

        private byte _sw;
        private byte _hw;
        private byte _type;
        private byte _reserved;
        private short _range_row_1_min;
        private short _range_row_1_max;
        private short _range_row_2_min;
        private short _range_row_2_max;
        private short _filter_delay;
        /// <summary>
        /// _sn, _offset, _gain and _correction_factor are created only in SetNumberOfStackChannels,
        /// so StackChannelList must be set before a reply is parsed.
        /// </summary>
        private byte[] _sn;
        private short[] _offset;
        private short[] _gain;
        private short[] _correction_factor;

		protected override Commands _Command
		{
			get { return Commands.QueryChannelShuntResults; }
		}

		private void SetNumberOfStackChannels(int value)
		{
			_numChannels = value;
			// Replaces the command's parameter buffer with one byte per channel. The result arrays
			// below have fixed lengths of 8 and 4 whatever the channel count.
			command.Parameter = new byte[_numChannels];
			_channelList = new byte[_numChannels];
            _offset = new short[8];
            _gain = new short[8];
            _correction_factor = new short[8];
            _sn = new byte[4]; 
		}

		/// <summary>
		/// Stack channels to measure.
		/// </summary>
		public int NumberOfStackChannels
		{
			get { return _numChannels; }
		}

		public byte[] StackChannelList
		{
			get { return _channelList; }
			set
			{
				// The first assignment takes the count from the array length, and later ones must
				// match it. For example, after a first 3-byte list, a 4-byte list throws.
				if (NumberOfStackChannels == 0)
				{
					SetNumberOfStackChannels(value.Length);
				}
				else if (value.Length != NumberOfStackChannels)
				{
					throw new ApplicationException("Inconsistent channel count set via StackChannelList");
				}
				// The caller's array is kept as it is, so the getter returns that same instance.
				_channelList = value;
				// Each channel byte goes to the parameter slot with the same index.
				for (int channel_offset = 0; channel_offset < _numChannels; ++channel_offset)
				{
					command.SetParameter(channel_offset, _channelList[channel_offset]);
				}
			}
		}

        public byte[] SN
        {
            get { return _sn; }
        }

        public byte SW
        {
            get { return _sw; }
        }

        public byte HW
        {
            get { return _hw; }
        }

        public byte TC_Type
        {
            get { return _type; }
        }
        public byte RESERVED
        {
            get { return _reserved; }
        }
        public short RANG_ROW1_MIN
        {
            get { return _range_row_1_min; }
        }
        public short RANG_ROW1_MAX
        {
            get { return _range_row_1_max; }
        }
        public short RANG_ROW2_MIN
        {
            get { return _range_row_2_min; }
        }
        public short RANG_ROW2_MAX
        {
            get { return _range_row_2_max; }
        }
        public short[] OFFSET
        {
            get { return _offset; }
        }
        public short[] GAIN
        {
            get { return _gain; }
        }
        public short[] CORRECT_FACTOR
        {
            get { return _correction_factor; }
        }
        public short FILTER_DELAY
        {
            get { return _filter_delay; }
        }
        public QueryChannelTcInfor(ICommunication sock)
			: base(sock)
		{
		}

		public QueryChannelTcInfor(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
		}


		protected override CommandReceiveAction WholePackage()
		{
            // Fields change only on a Success status and otherwise keep their earlier values.
            // Complete is returned in both cases.
            if (response.Status == CommandStatus.Success)
            {
                // The layout is SN at bytes 0-3, SW 4, HW 5, type 6, reserved 7, the four range
                // shorts at 8-15, offsets 16-31, gains 32-47, correction factors 48-63 and filter
                // delay 64-65, so a full reply is 66 bytes.
                int ReadPoint = 0;
                // BlockCopy fills the existing _sn array, so SN returns the same array instance
                // after every reply.
                Buffer.BlockCopy(response.Parameter, ReadPoint, _sn, 0, 4);
                ReadPoint += 4;

                response.GetParameter(ReadPoint, out _sw);
                ReadPoint++;
                response.GetParameter(ReadPoint, out _hw);
                ReadPoint++;

                response.GetParameter(ReadPoint, out _type);
                ReadPoint++;
                
                response.GetParameter(ReadPoint, out _reserved);
                ReadPoint++;


                response.GetParameter(ReadPoint, ref _range_row_1_min);
                ReadPoint += sizeof(Int16);

                response.GetParameter(ReadPoint, ref _range_row_1_max);
                ReadPoint += sizeof(Int16);

                response.GetParameter(ReadPoint, ref _range_row_2_min);
                ReadPoint += sizeof(Int16);

                response.GetParameter(ReadPoint, ref _range_row_2_max);
                ReadPoint += sizeof(Int16);

                // Eight shorts in 16 bytes each, read like the range shorts before them. A reply
                // too short for them makes the read throw.
                for (int i = 0; i < 8; i++)
                {
                    response.GetParameter(ReadPoint + (2 * i), ref _offset[i]);
                    response.GetParameter(ReadPoint + 16 + (2 * i), ref _gain[i]);
                    response.GetParameter(ReadPoint + 32 + (2 * i), ref _correction_factor[i]);
                }
                // Skips the three 16-byte arrays in one step, moving ReadPoint from 16 to 64.
                ReadPoint += 3 * 8 * 2;


                response.GetParameter(ReadPoint, ref _filter_delay);
                // Leaves ReadPoint at 66. Nothing reads past this point.
                ReadPoint += sizeof(Int16);
            }
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// Print command values.
        /// </summary>
        /// <param name="lines">Append each row in command command as a list of columns.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);

            lines.Add(new List<string>
                      {
                          string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(StackChannelList))
                      });

        }

        /// <summary>
        /// Extract response values into printable descriptions.
        /// </summary>
        /// <param name="lines">Each row in response is a list of columns.</param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            // Only SN and HW are printed. SW, type, ranges, calibration arrays and filter delay
            // are decoded but left out of this row.
            lines.Add(new List<string>
                      {
                            string.Format("SN: {0}, HW: {1}",
                            ArrayToString.ArrayObjectToString(_sn),ArrayToString.ArrayObjectToString(_hw))
                      });

        }

    }
}
