/*
 * Two commands that query system attribute keys using the same command code, differing only in
 * which enum names the returned keys when the response is printed. The connection and optional
 * timeout go straight to the base constructors; these classes only choose the command and add a
 * keys line to the text output.
 */
using RALMEDEX.DASLib.Communication;
using RALMEDEX.Utilities;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QuerySystemAttributeKeys : QueryAttributeKeys
    {
        /// <summary>
        /// Picks the command code the base class uses; both classes return this same value.
        /// </summary>
        protected override AttributeCommands<ushort>.Commands _Command => AttributeCommands<ushort>.Commands.QuerySystemAttributeKeys;

        public QuerySystemAttributeKeys(ICommunication sock) : base(sock)
        {
        }

        public QuerySystemAttributeKeys(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            // Base lines are added first, so the keys line always comes after them.
            base.ResponseToString(ref lines);
            List<AttributeTypes.SystemAttributes> types = new List<AttributeTypes.SystemAttributes>();
            // A null Keys counts as empty, so a "Keys:" line with an empty list is still added and
            // no exception is thrown.
            foreach (ushort key in this.Keys ?? new List<ushort>())
            {
                types.Add((AttributeTypes.SystemAttributes)key);
            }
            lines.Add(new List<string> { $"Keys: {ArrayToString.ArrayObjectToString(types)}" });
        }
    }

    public class QuerySystemAttributeKeys_SLICE2 : QueryAttributeKeys
    {
        protected override AttributeCommands<ushort>.Commands _Command => AttributeCommands<ushort>.Commands.QuerySystemAttributeKeys;

        public QuerySystemAttributeKeys_SLICE2(ICommunication sock) : base(sock)
        {
        }

        public QuerySystemAttributeKeys_SLICE2(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            List<AttributeTypes.SystemAttributesSLICE2> types = new List<AttributeTypes.SystemAttributesSLICE2>();
            foreach (ushort key in this.Keys ?? new List<ushort>())
            {
                // Same cast as above, but using the SLICE2 enum, so one key number may print under
                // a different name.
                types.Add((AttributeTypes.SystemAttributesSLICE2)key);
            }
            lines.Add(new List<string> { $"Keys: {ArrayToString.ArrayObjectToString(types)}" });
        }
    }
}
