using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
	/// <summary>
	/// Query diagnostics from a Smart Shunt module.
	/// </summary>
	public class QueryChannelTcShunt : DiagnosticsCommands
	{
		private int _numChannels;
		private byte[] _channelList;

		private byte[] _shuntvalue;

		protected override Commands _Command
		{
			get { return Commands.QueryChannelShuntResults; }
		}

		/// <summary>
		/// Shunt results get one byte per stack channel and are reallocated together with the
		/// command parameters.
		/// </summary>
		private void SetNumberOfStackChannels(int value)
		{
			_numChannels = value;
			command.Parameter = new byte[_numChannels];
			_channelList = new byte[_numChannels];
			_shuntvalue = new byte[_numChannels];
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
				// The first non-empty list fixes the channel count, and a later list of another
				// length throws. An empty list leaves the count at zero, and a null list throws on
				// Length.
				if (NumberOfStackChannels == 0)
				{
					SetNumberOfStackChannels(value.Length);
				}
				else if (value.Length != NumberOfStackChannels)
				{
					throw new ApplicationException("Inconsistent channel count set via StackChannelList");
				}
				// The caller's array is stored as is. Later edits to it reach the command only
				// when it is assigned again.
				_channelList = value;
				for (int channel_offset = 0; channel_offset < _numChannels; ++channel_offset)
				{
					command.SetParameter(channel_offset, _channelList[channel_offset]);
				}
			}
		}

        public byte[] shuntvalue
        {
            get { return _shuntvalue; }
        }

		public QueryChannelTcShunt(ICommunication sock)
			: base(sock)
		{
		}

		public QueryChannelTcShunt(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
		}


		protected override CommandReceiveAction WholePackage()
		{
            // Shunt values change only on a Success status. Complete is returned either way.
            if (response.Status == CommandStatus.Success)
            {
               int ReadPoint = 0;

                // Up to eight consecutive bytes are read from the start of the response, one per
                // index 0 to 7 of the shunt array, limited by the stack channel count.
                for (int i = 0; i < 8 && i < _numChannels; i++)
                {
                    response.GetParameter(ReadPoint, out _shuntvalue[i]);
                    ReadPoint++;
                }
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

            lines.Add(new List<string>
                      {
                            string.Format("Shunt Values: {0}",
                            ArrayToString.ArrayObjectToString(_shuntvalue))
                      });

        }

    }
}
