/*
 * Queries the attribute keys stored for one event, using the QueryEventAttributeKeys code of
 * AttributeCommands<UInt16>. The event number travels as a two-byte parameter at offset 0 and is
 * written into the packet whenever EventNumber is set. The key list parsed by the base class is
 * logged as ArmAndEventAttributes values.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.Utilities;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
	public class QueryEventAttributeKeys : QueryAttributeKeys
	{
		protected override AttributeCommands<UInt16>.Commands _Command
		{
			get { return AttributeCommands<UInt16>.Commands.QueryEventAttributeKeys; }
		}

		/// <summary>
		/// Start of the parameter that contains the Event number.
		/// </summary>
		private Int32 EventNumberPosition
		{
			get { return 0; }
		}

		private UInt16 _eventnumber;
		public UInt16 EventNumber
		{
			get { return (this._eventnumber); }
			set
			{
				this._eventnumber = value;
                // Put the EventNumber data directly into the packet and bypass
                // the AttributeCommands.EventNumber property.

				this.command.SetParameter(this.EventNumberPosition, this._eventnumber);
			}
		}

		public QueryEventAttributeKeys(ICommunication sock) : base(sock)
		{
            // The two-byte parameter buffer must exist before the EventNumber setter writes into
            // it, so this line has to come first.
            this.command.Parameter = new byte[2];
			this.EventNumber = 0;
		}

		public QueryEventAttributeKeys(ICommunication sock, Int32 TimeoutMillisec) : base(sock, TimeoutMillisec)
		{
            this.command.Parameter = new byte[2];
            this.EventNumber = 0;
		}

		public override void CommandToString(ref List<List<string>> lines)
		{
			base.CommandToString(ref lines);
			lines.Add(new List<string>(new string[] { string.Format("Event number: {0}", this.EventNumber) }));
		}

		public override void ResponseToString(ref List<List<string>> lines)
		{
			base.ResponseToString(ref lines);
			List<AttributeTypes.ArmAndEventAttributes> keys = new List<AttributeTypes.ArmAndEventAttributes>();
			if (null != this.Keys)
			{
				foreach (UInt16 key in this.Keys)
				{
					// Each key is cast to ArmAndEventAttributes only for display.
					keys.Add((AttributeTypes.ArmAndEventAttributes)key);
				}
			}
			// A null key list prints as [null]; an empty one is passed to ArrayObjectToString.
			lines.Add(new List<string>(new string[] { string.Format("Keys: {0}", (null == Keys) ? "[null]" : ArrayToString.ArrayObjectToString(keys)) }));
		}

	}
}
