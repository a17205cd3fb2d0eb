/*
 * Queries the user attribute keys through the shared QueryAttributeKeys base and appends a "Keys:"
 * line after the base's formatted response lines.
 */
using System;
using System.Collections.Generic;
using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryUserAttributeKeys : QueryAttributeKeys
    {
        /// <summary>
        /// The base class reads this command code, and it is the only thing that sets this query
        /// apart from the arm-key query.
        /// </summary>
        protected override AttributeCommands<UInt16>.Commands _Command
        {
	        get { return AttributeCommands<UInt16>.Commands.QueryUserAttributeKeys; }
        }

        //---------------------------------------------------------------------
	        public QueryUserAttributeKeys(ICommunication sock)
		        : base(sock)
        {
        }

        //---------------------------------------------------------------------
	        public QueryUserAttributeKeys(ICommunication sock, int TimeoutMillisec)
		        : base(sock, TimeoutMillisec)
        {
        }

        //---------------------------------------------------------------------
        //This is where, using the available class methods, can capture and format the data 
        //accordingly.
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            // Keys goes to the formatter as is, so the keys appear as plain numbers with no enum
            // names, and a null array is left to the formatter.
            lines.Add(new List<string> { string.Format("Keys: {0}", RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(Keys)) });
        }

    }
}
