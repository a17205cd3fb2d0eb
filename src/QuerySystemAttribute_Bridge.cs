namespace RALMEDEX.DASLib.Command.SLICE
{
    using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;
    using RALMEDEX.DASLib.Communication;
    using RALMEDEX.Utilities;
    using System.Collections.Generic;

    /// <summary>
    /// Query an attribute from the slice system
    /// </summary>
    /// <remarks>
    /// After the command is executed, the response can be inspected to retrieve the attribute value
    /// </remarks>
    public class QuerySystemAttribute_Bridge : QueryAttribute<SystemAttributes_Bridge>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge>.Commands _Command
        {
            // Selects the query opcode for the SystemAttributes_Bridge key set. The base class
            // uses it when it builds the packet, so this value and the generic argument must name
            // the same key set.
            get { return AttributeCommands<SystemAttributes_Bridge>.Commands.QuerySystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public QuerySystemAttribute_Bridge(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public QuerySystemAttribute_Bridge(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command response to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by updating the current column with a row about Acknowledgement, ending with an acknowlegement, and then adding a column and adding all received bytes as an array of HEX.
        /// </param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            // The base call must run first. It creates the column this override appends to, so
            // lines is expected to hold at least one column when it returns.
            base.ResponseToString(ref lines);
            // Appends to the last column rather than opening a new one, so the value sits under
            // the base's acknowledgement rows. A null Value prints "[null]" instead of reaching
            // the array formatter.
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", (null == Value) ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Query an attribute from the slice system
    /// </summary>
    /// <remarks>
    /// After the command is executed, the response can be inspected to retrieve the attribute value
    /// </remarks>
    public class QuerySystemAttribute_IEPE : QueryAttribute<SystemAttributes_IEPE>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_IEPE>.Commands _Command
        {
            // Same opcode as the bridge query, but typed by SystemAttributes_IEPE. The generic
            // argument decides which key enum is read back from the reply.
            get { return AttributeCommands<SystemAttributes_IEPE>.Commands.QuerySystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public QuerySystemAttribute_IEPE(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public QuerySystemAttribute_IEPE(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command response to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by updating the current column with a row about Acknowledgement, ending with an acknowlegement, and then adding a column and adding all received bytes as an array of HEX.
        /// </param>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            // Run the base first. It leaves the column that the next line indexes with lines.Count
            // - 1.
            base.ResponseToString(ref lines);
            // Value is printed only as an array. No Unicode decoding happens here, unlike the
            // event query, so text attributes show as raw elements.
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", (null == Value) ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute : SetAttribute<SystemAttributes>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes>.Commands _Command
        {
            // The set opcode for the plain SystemAttributes key set. Each set class below differs
            // only in the key enum it is closed over.
            get { return AttributeCommands<SystemAttributes>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base adds the command's description column. The value row below is written into
            // that column, so the call order matters.
            base.CommandToString(ref lines);
            // Goes into the column the base just produced. A null Value prints "[null]", so
            // printing a command whose value was never set does not throw here.
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE2 : SetAttribute<SystemAttributesSLICE2>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE2>.Commands _Command
        {
            // The set opcode for the SystemAttributesSLICE2 key set. Keys from another enum cannot
            // be passed to this class.
            get { return AttributeCommands<SystemAttributesSLICE2>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICE2(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE2(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first so that lines.Count - 1 points at the description column it
            // created.
            base.CommandToString(ref lines);
            // Adds the value to the base's description column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICEPRODB : SetAttribute<SystemAttributesSLICEPRODB>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICEPRODB>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICEPRODB.
            get { return AttributeCommands<SystemAttributesSLICEPRODB>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICEPRODB(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICEPRODB(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call has to come first. It supplies the column that receives the value row.
            base.CommandToString(ref lines);
            // Same value row as the other set commands. Null gives "[null]"; otherwise the
            // elements are formatted as an array.
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributePowerPro : SetAttribute<SystemAttributesPowerPro>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesPowerPro>.Commands _Command
        {
            // The set opcode typed by SystemAttributesPowerPro.
            get { return AttributeCommands<SystemAttributesPowerPro>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributePowerPro(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributePowerPro(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call has to come first, because the following line writes into the column
            // it produces.
            base.CommandToString(ref lines);
            // Appends the value to the last column. A null Value prints "[null]" rather than
            // throwing.
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }


    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE6DB : SetAttribute<SystemAttributesSLICE6DB>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE6DB>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICE6DB.
            get { return AttributeCommands<SystemAttributesSLICE6DB>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICE6DB(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE6DB(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base builds the column used below, so keep this call first.
            base.CommandToString(ref lines);
            // Value row in the base's column. Null becomes "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE6DB3 : SetAttribute<SystemAttributesSLICE6DB3>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE6DB3>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICE6DB3.
            get { return AttributeCommands<SystemAttributesSLICE6DB3>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICE6DB3(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE6DB3(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base has to run first to create the target column.
            base.CommandToString(ref lines);
            // Appends the value to the last column. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE6 : SetAttribute<SystemAttributesSLICE6>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE6>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICE6.
            get { return AttributeCommands<SystemAttributesSLICE6>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICE6(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE6(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must come first. The next line indexes lines.Count - 1 and would fail on an
            // empty list.
            base.CommandToString(ref lines);
            // Writes the value under the base's description. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE6AIR : SetAttribute<SystemAttributesSLICE6AIR>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE6AIR>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICE6AIR.
            get { return AttributeCommands<SystemAttributesSLICE6AIR>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICE6AIR(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE6AIR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row. Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base has to run first so that a last column exists.
            base.CommandToString(ref lines);
            // Value row appended to the base's column. Null gives "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICE6ABR : SetAttribute<SystemAttributesSLICE6ABR>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICE6ABR>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICE6ABR.
            get { return AttributeCommands<SystemAttributesSLICE6ABR>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to use</param>
        public SetSystemAttributeSLICE6ABR(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICE6ABR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row. Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call creates the column written to below, so keep it first.
            base.CommandToString(ref lines);
            // Appends the value to the last column. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }


    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeSLICETC : SetAttribute<SystemAttributesSLICETC>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesSLICETC>.Commands _Command
        {
            // The set opcode typed by SystemAttributesSLICETC.
            get { return AttributeCommands<SystemAttributesSLICETC>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeSLICETC(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeSLICETC(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first to provide the column for the value row.
            base.CommandToString(ref lines);
            // Value row in the last column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributeTSRAIR : SetAttribute<SystemAttributesTSRAIR>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributesTSRAIR>.Commands _Command
        {
            // The set opcode typed by SystemAttributesTSRAIR.
            get { return AttributeCommands<SystemAttributesTSRAIR>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttributeTSRAIR(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributeTSRAIR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call has to come first. It adds the column that is indexed next.
            base.CommandToString(ref lines);
            // Appends the value. Null prints "[null]" rather than reaching the formatter.
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_Slice2Bridge : SetAttribute<SystemAttributes_Bridge_SLICE2>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge_SLICE2>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_Bridge_SLICE2.
            // SetSystemAttribute_Bridge_SLICE2 is closed over the same key enum and sends the same
            // opcode.
            get { return AttributeCommands<SystemAttributes_Bridge_SLICE2>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_Slice2Bridge(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_Slice2Bridge(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first so the value lands in its description column.
            base.CommandToString(ref lines);
            // Value row in the last column. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_Slice2Bridge_GEN3 : SetAttribute<SystemAttributes_Bridge_SLICE2_GEN3>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge_SLICE2_GEN3>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_Bridge_SLICE2_GEN3.
            get { return AttributeCommands<SystemAttributes_Bridge_SLICE2_GEN3>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_Slice2Bridge_GEN3(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_Slice2Bridge_GEN3(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base creates the column used below, so keep this call first.
            base.CommandToString(ref lines);
            // Appends the value to the base's column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_Bridge : SetAttribute<SystemAttributes_Bridge>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_Bridge. This pairs with
            // QuerySystemAttribute_Bridge, which uses the same key enum.
            get { return AttributeCommands<SystemAttributes_Bridge>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_Bridge(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_Bridge(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call has to come first so that lines.Count - 1 is valid.
            base.CommandToString(ref lines);
            // Value row under the description. Null becomes "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_BridgeSlice6 : SetAttribute<SystemAttributes_BridgeSlice6>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_BridgeSlice6>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_BridgeSlice6.
            get { return AttributeCommands<SystemAttributes_BridgeSlice6>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_BridgeSlice6(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_BridgeSlice6(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first. It supplies the column that receives the value.
            base.CommandToString(ref lines);
            // Appends the value to the last column. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }


    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_BridgeSTC : SetAttribute<SystemAttributes_BridgeSTC>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_BridgeSTC>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_BridgeSTC.
            get { return AttributeCommands<SystemAttributes_BridgeSTC>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_BridgeSTC(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_BridgeSTC(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base creates the target column, so keep this call first.
            base.CommandToString(ref lines);
            // Value row in the last column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_BridgeSlice6Air : SetAttribute<SystemAttributes_BridgeSlice6Air>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_BridgeSlice6Air>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_BridgeSlice6Air.
            get { return AttributeCommands<SystemAttributes_BridgeSlice6Air>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_BridgeSlice6Air(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_BridgeSlice6Air(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base has to run before the value row is appended.
            base.CommandToString(ref lines);
            // Appends the value. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_BridgeSlice6ABR : SetAttribute<SystemAttributes_BridgeSlice6ABR>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_BridgeSlice6ABR>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_BridgeSlice6ABR.
            get { return AttributeCommands<SystemAttributes_BridgeSlice6ABR>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_BridgeSlice6ABR(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_BridgeSlice6ABR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must come first so that a last column exists.
            base.CommandToString(ref lines);
            // Value row under the base's description. Null gives "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }


    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_BridgeTSRAir : SetAttribute<SystemAttributes_BridgeTSRAir>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_BridgeTSRAir>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_BridgeTSRAir.
            get { return AttributeCommands<SystemAttributes_BridgeTSRAir>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_BridgeTSRAir(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_BridgeTSRAir(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call provides the column written to next, so keep it first.
            base.CommandToString(ref lines);
            // Appends the value to the last column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_Bridge_SLICE2 : SetAttribute<SystemAttributes_Bridge_SLICE2>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge_SLICE2>.Commands _Command
        {
            // Same key enum and opcode as SetSystemAttribute_Slice2Bridge. Either class produces
            // the same command.
            get { return AttributeCommands<SystemAttributes_Bridge_SLICE2>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to use</param>
        public SetSystemAttribute_Bridge_SLICE2(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_Bridge_SLICE2(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first to create the target column.
            base.CommandToString(ref lines);
            // Value row in the last column. Null prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }
	
	    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttributes_Bridge_SLICE_TOM : SetAttribute<SystemAttributes_Bridge_SLICE_TOM>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_Bridge_SLICE_TOM>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_Bridge_SLICE_TOM.
            get { return AttributeCommands<SystemAttributes_Bridge_SLICE_TOM>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to use</param>
        public SetSystemAttributes_Bridge_SLICE_TOM(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttributes_Bridge_SLICE_TOM(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base call has to come first so the value row has a column to go in.
            base.CommandToString(ref lines);
            // Appends the value. Null becomes "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Set an attribute in the slice system
    /// </summary>
    /// <remarks>The command will send a new attribute value.</remarks>
    public class SetSystemAttribute_IEPE : SetAttribute<SystemAttributes_IEPE>
    {
        /// <summary>
        /// Command property (used when sending the command)
        /// </summary>
        protected override AttributeCommands<SystemAttributes_IEPE>.Commands _Command
        {
            // The set opcode typed by SystemAttributes_IEPE. This pairs with
            // QuerySystemAttribute_IEPE.
            get { return AttributeCommands<SystemAttributes_IEPE>.Commands.SetSystemAttribute; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication classs to use</param>
        public SetSystemAttribute_IEPE(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sock">Communication class to sue></param>
        /// <param name="TimeoutMillisec">Milliseconds before send/receive operations time out</param>
        public SetSystemAttribute_IEPE(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Convert command to a printable string.
        /// </summary>
        /// <param name="lines">List of string "columns." Each list is a column, each member of each list is a row.
        /// Will end the command by adding a column with a description of the command.</param>
        public override void CommandToString(ref List<List<string>> lines)
        {
            // The base must run first. The next line writes into the column it creates.
            base.CommandToString(ref lines);
            // Value row in the last column. A null Value prints "[null]".
            lines[lines.Count - 1].Add(string.Format("Value: {0}", (null == Value) ? "[null]" : Utilities.ArrayToString.ArrayObjectToString(Value)));
        }
    }
}
