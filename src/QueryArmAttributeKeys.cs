/*
 * Sends the arm-attribute key query through the shared QueryAttributeKeys base and formats the
 * keys it returns for display. This class only picks the command code through _Command and adds
 * one output line in ResponseToString after the base lines.
 */
using System;
using System.Collections.Generic;
using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    //-------------------------------------------------------------------------
    public class QueryArmAttributeKeys : QueryAttributeKeys
    {
        /// <summary>
        /// The base class uses this command code to select which attribute key set is queried.
        /// </summary>
        protected override AttributeCommands<UInt16>.Commands _Command
        {
            get { return AttributeCommands<UInt16>.Commands.QueryArmAttributeKeys; }
        }

        //---------------------------------------------------------------------
        public QueryArmAttributeKeys(ICommunication sock)
           : base(sock)
        {
        }

        //---------------------------------------------------------------------
        public QueryArmAttributeKeys(ICommunication sock, int TimeoutMillisec)
           : base(sock, TimeoutMillisec)
        {
        }

        //---------------------------------------------------------------------
        //This is where, using the available class methods, can capture and format the data 
        //accordingly.
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);

            List<ArmAndEventAttributes> listKeys = new List<ArmAndEventAttributes>();

            if (Keys != null)
            {
                foreach (UInt16 key in Keys)
                {
                    // Each raw UInt16 is cast to ArmAndEventAttributes so it can print as a member
                    // name. A value with no matching member is still kept, because enum casts do
                    // not check range.
                    listKeys.Add((ArmAndEventAttributes)key);
                }
            }

            // A null Keys prints as "[null]". An empty array gives an empty listKeys, which still
            // goes to the formatter.
            lines.Add(new List<string> { string.Format("Keys: {0}",  Keys == null ? "[null]" : RALMEDEX.Utilities.ArrayToString.ArrayObjectToString(listKeys))});
        }
    }
}
