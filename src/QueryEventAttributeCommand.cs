using System.Text;

namespace RALMEDEX.DASLib.Command.SLICE
{
    using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;
    using RALMEDEX.DASLib.Communication;
    using RALMEDEX.Utilities;
    using System;
    using System.Collections.Generic;

	/// <summary>
	/// Query an attribute from the all event system
	/// </summary>
	/// <remarks>
	/// After the command is executed, the response can be inspected to retrieve the attribute value
	/// </remarks>
	public class QueryEventAttribute : QueryAttribute<ArmAndEventAttributes>
	{
        /// <summary>
        /// Backing field for EventNumber. WholePackage also overwrites it from a successful reply,
        /// so after execution it holds the number the unit returned.
        /// </summary>
        private ushort _eventnumber;

		/// <summary>
		/// Command property (used when sending the command)
		/// </summary>
		protected override AttributeCommands<ArmAndEventAttributes>.Commands _Command
		{
			// The event query opcode. It shares the ArmAndEventAttributes key set with
			// SetEventAttribute.
			get { return AttributeCommands<ArmAndEventAttributes>.Commands.QueryEventAttribute; }
		}

		/// <summary>
		/// Command parameter position of the event number field
		/// </summary>
		private int EventNumberPosition
		{
			// The event number is the first field, at byte offset 0. It is read and written as a
			// ushort, so it takes bytes 0 and 1 and the key must start at 2.
			get { return 0; }
		}

		/// <summary>
		/// Command/response parameter position of the attribute key field
		/// </summary>
		protected override int KeyPosition
		{
			// The key follows the two-byte event number at offset 2. It is read as a ushort, which
			// fills bytes 2 and 3.
			get { return 2; }
		}

		/// <summary>
		/// Command/response parameter position of the attribute data type
		/// </summary>
		protected override int DatatypePosition
		{
			// The data type sits at offset 4. The value starts at 5, so the type occupies a single
			// byte.
			get { return 4; }
		}

		/// <summary>
		/// Command/response parameter position of the attribute value
		/// </summary>
		protected override int DataPosition
		{
			// Everything from offset 5 to the end of the parameters is the value. For example, a
			// 9-byte parameter block gives a 4-byte value.
			get { return 5; } 
		}

	    /// <summary>
	    /// Event number
	    /// </summary>
	    public ushort EventNumber
	    {
	        get
	        {
	            return _eventnumber;
	        }
	        set
	        {
                // Store the field before writing the packet so the getter and the packet agree.
                _eventnumber = value;
	            // Writes the number straight into the outgoing packet, so it must be set before
	            // the command is sent. Neither query constructor sets it.
	            command.SetParameter(EventNumberPosition, _eventnumber);
	        }
	    }

	    /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sock">Communication classs to use</param>
		public QueryEventAttribute(ICommunication sock) : base(sock){ }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sock">Communication class to sue></param>
		/// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
		public QueryEventAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

		/// <summary>
		/// Get response parameters.
		/// </summary>
		/// <remarks>The event number, attribute key, data type and attribute value are retrieved</remarks>
		protected override CommandReceiveAction WholePackage()
		{
			// Fields are filled only on Success. On any other status the previous key, type and
			// data stay as they were, yet Complete is still returned below.
			if (CommandStatus.Success == response.Status)
			{
                // Reads the event number back from the reply, replacing whatever the caller set.
                response.GetParameter(EventNumberPosition, out _eventnumber);
				ushort akey;
				response.GetParameter(KeyPosition, out akey);
				// The raw ushort is cast to the enum without a range check. An unknown key keeps
				// its numeric value.
				_key = (ArmAndEventAttributes)akey;
				response.GetParameter(DatatypePosition, out _datatype);
				// The value length is the parameter length minus 5. A reply shorter than 5 bytes
				// gives a negative size and throws here.
				_data = new byte[response.Parameter.Length - DataPosition];
				// Copies only the value bytes, so _data does not include the header fields.
				Buffer.BlockCopy(response.Parameter, DataPosition, _data, 0, _data.Length);
			}
			// Returned for both success and failure. Callers have to check the response status
			// themselves.
			return CommandReceiveAction.Complete;
		}

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Adds a separate column for the event number instead of appending to the base's
            // column, so it prints beside the description rather than under it.
            lines.Add(new List<string>(){string.Format("Event: {0}", EventNumber)});
        }

		/// <summary>
		/// Convert command response to a printable string.
		/// </summary>
		/// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
		/// Will end the command by updating the current column with a row about Acknowledgement, ending with an acknowlegement, and then adding a column and adding all received bytes as an array of HEX.
		/// </param>
		public override void ResponseToString(ref List<List<string>> lines)
		{
			// The base runs first and leaves the column that the result is appended to.
			base.ResponseToString(ref lines);
		    string output;
            // A null Value prints "null" here, while the other printers use "[null]".
            if(null == Value)
		    {
                output = "null";
		    }
		    else if(AttributeTypes.AttributeDataTypes.Unicode == DataType)
		    {
		        // Unicode attributes are shown as text decoded as UTF-8 from the raw bytes. Every
		        // other type falls through to the array form below.
		        output = Encoding.UTF8.GetString((Value as byte[]));
		    }
		    else
		    {
		        output = ArrayToString.ArrayObjectToString(Value);
		    }
            // Appends to the last column, under the base's acknowledgement rows.
            lines[lines.Count - 1].Add(string.Format("Value(UTF&Array): {0}", output));
		}
	}

	/// <summary>
	/// Set an attribute of an event
	/// </summary>
	/// <remarks>The command will send a new attribute value.</remarks>
	public class SetEventAttribute : SetAttribute<ArmAndEventAttributes>
	{
        /// <summary>
        /// Backing field for EventNumber. There is no reply parsing in this class, so only the
        /// setter changes it.
        /// </summary>
        private ushort _eventnumber;
		/// <summary>
		/// Command property (used when sending the command)
		/// </summary>
		protected override AttributeCommands<ArmAndEventAttributes>.Commands _Command
		{
			get { return AttributeCommands<ArmAndEventAttributes>.Commands.SetEventAttribute; }
		}


        /// <summary>
        /// Command parameter position of the event number field
        /// </summary>
        private int EventNumberPosition
        {
            // The event number occupies bytes 0 and 1 as a ushort, ahead of the key.
            get { return 0; }
        }

        /// <summary>
        /// Command/response parameter position of the attribute key field
        /// </summary>
        protected override int KeyPosition
        {
            // The key is at offset 2, right after the two-byte event number.
            get { return 2; }
        }

        /// <summary>
        /// Command/response parameter position of the attribute data type
        /// </summary>
        protected override int DatatypePosition
        {
            // The data type byte is at offset 4, the same as in the query.
            get { return 4; }
        }

        /// <summary>
        /// Command parameter position of the attribute overwrite field
        /// </summary>
        protected override int OverwritePosition
        {
            // The overwrite field takes offset 5. This is the one byte the set layout has that the
            // query lacks.
            get { return 5; }
        }

        /// <summary>
        /// Command/response parameter position of the attribute value
        /// </summary>
        protected override int DataPosition
        {
            // The value starts at 6, one byte later than in the query because of the overwrite
            // field.
            get { return 6; }
        }

        /// <summary>
        /// Event number
        /// </summary>
        public ushort EventNumber
        {
            get
            {
                return _eventnumber;
            }
            set
            {
                _eventnumber = value;
                // Writes the number into the outgoing packet immediately, so later changes before
                // sending are picked up.
                command.SetParameter(EventNumberPosition, _eventnumber);
            }
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sock">Communication classs to use</param>
		public SetEventAttribute(ICommunication sock) : base(sock) {
            // Writes event 0 into the packet at construction, so the field is initialised even if
            // the caller never sets it.
            EventNumber = 0;
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sock">Communication class to sue></param>
		/// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
		public SetEventAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) {
		    // Same as the other constructor. The event number defaults to 0 in the packet.
		    EventNumber = 0;
		}

		/// <summary>
		/// Convert command to a printable string.
		/// </summary>
		/// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
		/// Will end the command by adding a column with a description of the command.</param>
		public override void CommandToString(ref List<List<string>> lines)
		{
			base.CommandToString(ref lines);
            // Adds a new column holding the whole summary rather than appending to the base's
            // column. A null Value prints "[null]".
            lines.Add(new List<string>() { string.Format("Event number: {0}, Key: {1}, DataType: {2}, Length: {3}, Value: {4}",EventNumber,this.Key,this.DataType,this.AttributeValueLength,((null == this.Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(this.Value))) });
		}
	}
}
