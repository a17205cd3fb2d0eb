/*
 * Command classes that read or write device attributes over an ICommunication link. Each class
 * binds a generic QueryAttribute or SetAttribute base to one attribute enum and supplies its
 * command code through the _Command override. Sending, Key, DeviceID, Value and DataType all come
 * from that base. Query classes extend ResponseToString, and set classes extend CommandToString,
 * by appending the Value text to the last line group the base wrote. A few wrappers go further:
 * they fill Key, DeviceID and Value themselves and call SyncExecute at once, so the device round
 * trip happens inside a constructor, a SetValue call or a property getter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RALMEDEX.Utilities;
using RALMEDEX.DASLib.Communication;
using static RALMEDEX.DASLib.Communication.ProtocolLimited;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Reads one arm-and-event attribute. Its response dump renders a Unicode value as UTF-8 text
    /// and any other value as an array listing.
    /// </summary>
    public class QueryArmAttribute : QueryAttribute<AttributeTypes.ArmAndEventAttributes>
    {
        /// <summary>
        /// Command code this class hands to its generic base. Apart from the enum type argument,
        /// this is what separates it from the other query classes here.
        /// </summary>
        protected override AttributeCommands<AttributeTypes.ArmAndEventAttributes>.Commands _Command => AttributeCommands<AttributeTypes.ArmAndEventAttributes>.Commands.QueryArmAttribute;

        public QueryArmAttribute(ICommunication sock) : base(sock) { }
        public QueryArmAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Appends a Value entry to the last line group the base call wrote, so the base must leave
        /// at least one group in lines. Any exception on the way, such as an empty list or a failed
        /// decode, is caught and reported as a separate error group rather than thrown to the
        /// caller.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            try
            {
                base.ResponseToString(ref lines);
                // A null Value prints as an empty string here; the other dumps in this file print
                // "[null]" instead.
                var strValue = "";
                // The else pairs with the inner if, so DataType is consulted only when Value is
                // non-null. For Unicode data, a Value that is not a byte[] makes the as-cast yield
                // null, so GetString throws and the catch below reports it.
                if (Value != null)
                    if (DataType == AttributeTypes.AttributeDataTypes.Unicode)
                        strValue = Encoding.UTF8.GetString(Value as byte[]);
                    else
                        strValue = ArrayToString.ArrayObjectToString(Value);
                // Extends the base's last group instead of starting a new one, so the value
                // appears beside whatever the base put in that group.
                lines[lines.Count - 1].Add(string.Format("Value(UTF&Array): {0}", strValue));
            }
            catch (Exception e)
            {
                // The error goes into a group of its own, so groups written before the failure
                // stay in the dump.
                lines.Add(new List<string> { string.Format("XXXXX ERROR XXXXX QueryArmAttribute exception: {0}", e.Message) });
            }
        }
    }

    /// <summary>
    /// Writes the stack channel configuration attribute as one byte per channel. It reuses
    /// SetArmAttribute's command code and its dump formatting.
    /// </summary>
    public class SetStackChannelTypeConfiguration : SetArmAttribute
    {
        /// <summary>
        /// The numeric values are the bytes written to the device. Every member fits in a byte, and
        /// AUTO_DETECT sits at the top of the byte range.
        /// </summary>
        public enum ChannelTypes
        {
            FORCE_BRIDGE = 1,
            FORCE_IEPE = 2,
            FORCE_BRIDGE_LOW = 3,
            FORCE_IEPE_LOW = 4,
            AUTO_DETECT = 0xFF,
        }

        /// <summary>
        /// Takes the minimum protocol version from what the link reports for the
        /// CHANNEL_SENSOR_IDENTIFY command, so this attribute write carries that protocol
        /// requirement.
        /// </summary>
        public SetStackChannelTypeConfiguration(ICommunication sock) : base(sock)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.CHANNEL_SENSOR_IDENTIFY);
        }
        /// <summary>
        /// Same as the constructor above but with an explicit timeout. Both overloads set
        /// MinimumProtocolVersion, so the requirement holds whichever one is used.
        /// </summary>
        public SetStackChannelTypeConfiguration(ICommunication sock, int timeout) : base(sock, timeout)
        {
            this.MinimumProtocolVersion = sock.GetMinProto(ProtocolLimited.Commands.CHANNEL_SENSOR_IDENTIFY);
        }

        /// <summary>
        /// Converts the channel types to bytes in array order, stores them as the value and sends
        /// at once through SyncExecute. Example: {FORCE_IEPE, AUTO_DETECT} becomes {0x02, 0xFF}. An
        /// empty array sends an empty byte array.
        /// </summary>
        public void SetValue(ChannelTypes[] channelTypes)
        {
            List<byte> channelData = new List<byte>();
            foreach(ChannelTypes type in channelTypes)
            {
                // Convert.ToByte works on the enum through its integral value. An enum value cast
                // from outside 0..255 throws OverflowException before anything is sent.
                channelData.Add(Convert.ToByte(type));
            }
            // Resolves to the inherited SetValue overload that takes a key, not to this method.
            // The key decides which attribute receives the bytes.
            this.SetValue(AttributeTypes.ArmAndEventAttributes.StackChannelConfigType, channelData.ToArray(), true);
            this.SyncExecute();
        }
    }

    /// <summary>
    /// Writes one arm-and-event attribute. Its dump shows the outgoing Value, decoded as UTF-8 when
    /// DataType is Unicode.
    /// </summary>
    public class SetArmAttribute : SetAttribute<AttributeTypes.ArmAndEventAttributes>
    {
        protected override AttributeCommands<AttributeTypes.ArmAndEventAttributes>.Commands _Command => AttributeCommands<AttributeTypes.ArmAndEventAttributes>.Commands.SetArmAttribute;
        public SetArmAttribute(ICommunication sock) : base(sock) { }
        public SetArmAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
        /// <summary>
        /// Appends the outgoing Value to the last group the base wrote. As in QueryArmAttribute,
        /// any failure is reported as a separate error group instead of being thrown.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            try
            {
                base.CommandToString(ref lines);
                var strValue = "[null]";
                // The else binds to the inner if, so a null Value keeps "[null]". A Unicode Value
                // that is not a byte[] makes GetString throw, and the catch below reports it.
                if (Value != null)
                    if (DataType == AttributeTypes.AttributeDataTypes.Unicode)
                        strValue = Encoding.UTF8.GetString(Value as byte[]);
                    else
                        strValue = ArrayToString.ArrayObjectToString(Value);
                lines[lines.Count - 1].Add(string.Format("Value: {0}", strValue));
            }
            catch (Exception e)
            {
                lines.Add(new List<string> { "XXXXXX ERROR XXXXXX SetArmAttribute exception: " + e.Message });
            }
        }
    }
    
    /// <summary>
    /// Reads a SLICE user attribute. The dump lists Value as an array, or shows "[null]" when Value
    /// is null.
    /// </summary>
    public class QueryUserAttribute : QueryAttribute<AttributeTypes.SliceUserAttributes>
    {
        protected override AttributeCommands<AttributeTypes.SliceUserAttributes>.Commands _Command => AttributeCommands<AttributeTypes.SliceUserAttributes>.Commands.QueryUserAttribute;

        public QueryUserAttribute(ICommunication sock) : base(sock) { }
        public QueryUserAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// There is no try/catch here. If the base leaves lines empty, the index on the next line
        /// throws to the caller.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Writes a SLICE user attribute using the user-attribute set command code.
    /// </summary>
    public class SetUserAttribute : SetAttribute<AttributeTypes.SliceUserAttributes>
    {
        protected override AttributeCommands<AttributeTypes.SliceUserAttributes>.Commands _Command => AttributeCommands<AttributeTypes.SliceUserAttributes>.Commands.SetUserAttribute;
        public SetUserAttribute(ICommunication sock) : base(sock) { }
        public SetUserAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
        /// <summary>
        /// Adds the outgoing Value to the last group as an array listing. It does no UTF-8
        /// decoding, even for Unicode data, and catches no errors.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value: {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }


    /// <summary>
    /// System-attribute query keyed by the SystemAttributesSLICEPRODB enum. Every system variant
    /// below uses a member named QuerySystemAttribute, but each takes it from the AttributeCommands
    /// table of its own enum.
    /// </summary>
    public class QuerySystemAttributeSLICEPRODB : QueryAttribute<AttributeTypes.SystemAttributesSLICEPRODB>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICEPRODB>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICEPRODB>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICEPRODB(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICEPRODB(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        /// <summary>
        /// Same append-to-last-group pattern as QueryUserAttribute. There is no catch, and Value is
        /// dumped as an array whatever its DataType.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesPowerPro key set; only the enum type differs from the class
    /// above.
    /// </summary>
    public class QuerySystemAttributePowerPro : QueryAttribute<AttributeTypes.SystemAttributesPowerPro>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesPowerPro>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesPowerPro>.Commands.QuerySystemAttribute;

        public QuerySystemAttributePowerPro(ICommunication sock) : base(sock) { }
        public QuerySystemAttributePowerPro(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICE6DB key set.
    /// </summary>
    public class QuerySystemAttributeSLICE6DB : QueryAttribute<AttributeTypes.SystemAttributesSLICE6DB>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE6DB>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE6DB>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE6DB(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE6DB(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICE6DB3 key set.
    /// </summary>
    public class QuerySystemAttributeSLICE6DB3 : QueryAttribute<AttributeTypes.SystemAttributesSLICE6DB3>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE6DB3>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE6DB3>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE6DB3(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE6DB3(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICE6 key set.
    /// </summary>
    public class QuerySystemAttributeSLICE6 : QueryAttribute<AttributeTypes.SystemAttributesSLICE6>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE6>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE6>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE6(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE6(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICE6AIR key set.
    /// </summary>
    public class QuerySystemAttributeSLICE6AIR : QueryAttribute<AttributeTypes.SystemAttributesSLICE6AIR>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE6AIR>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE6AIR>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE6AIR(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE6AIR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }
    /// <summary>
    /// Variant for the SystemAttributesSLICE6ABR key set.
    /// </summary>
    public class QuerySystemAttributeSLICE6ABR : QueryAttribute<AttributeTypes.SystemAttributesSLICE6ABR>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE6ABR>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE6ABR>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE6ABR(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE6ABR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICETC key set.
    /// </summary>
    public class QuerySystemAttributeSLICETC : QueryAttribute<AttributeTypes.SystemAttributesSLICETC>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICETC>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICETC>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICETC(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICETC(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }
    /// <summary>
    /// Variant for the SystemAttributesTSRAIR key set.
    /// </summary>
    public class QuerySystemAttributeTSRAIR : QueryAttribute<AttributeTypes.SystemAttributesTSRAIR>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesTSRAIR>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesTSRAIR>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeTSRAIR(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeTSRAIR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributesSLICE2 key set.
    /// </summary>
    public class QuerySystemAttributeSLICE2 : QueryAttribute<AttributeTypes.SystemAttributesSLICE2>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributesSLICE2>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributesSLICE2>.Commands.QuerySystemAttribute;

        public QuerySystemAttributeSLICE2(ICommunication sock) : base(sock) { }
        public QuerySystemAttributeSLICE2(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Query bound to the SystemAttributes enum itself rather than to a device-specific key set.
    /// </summary>
    public class QuerySystemAttribute : QueryAttribute<AttributeTypes.SystemAttributes>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Reads the hardware configuration attribute of one module and decodes it to a Types value. It
    /// is built on the SystemAttributes_Bridge_SLICE2 query.
    /// </summary>
    public class QueryHardwareConfiguration : QuerySystemAttribute_Slice2Bridge
    {
        /// <summary>
        /// Enum numbers are not the device codes. IEPE is 0 here but is reported as 0x0001, and
        /// Bridge is 1 but is reported as 0x0000, so never cast between Types and the raw value.
        /// </summary>
        public enum Types
        {
            IEPE = 0,
            Bridge = 1,
            IEPE_Configurable = 2,
            Bridge_Configurable = 3,
            Bridge_Configurable_Low = 4,
            IEPE_Configurable_Low = 5,
        }

        /// <summary>
        /// moduleIndex reaches DeviceID through Convert.ToByte, so it must be 0..255 or
        /// OverflowException is thrown. Key is fixed here, so only HardwareType needs to be read
        /// afterwards.
        /// </summary>
        public QueryHardwareConfiguration(ICommunication sock, int moduleIndex) : base(sock)
        {
            this.Key = AttributeTypes.SystemAttributes_Bridge_SLICE2.HardwareConfiguration;
            this.DeviceID = Convert.ToByte(moduleIndex);
        }

        /// <summary>
        /// Every read runs SyncExecute, so each access is a fresh device round trip and can fail or
        /// time out like any other query.
        /// </summary>
        public Types HardwareType
        {
            get 
            {
                this.SyncExecute();
                // Value must be convertible to Int16 through Convert. Bit 0x80 is set in all four
                // configurable codes and clear in 0x0000 and 0x0001. Example: a reply of 0x0083
                // returns Bridge_Configurable_Low.
                switch (Convert.ToInt16(Value))
                {
                    case 0x0081:
                        return Types.Bridge_Configurable;

                    case 0x0083:
                        return Types.Bridge_Configurable_Low;

                    case 0x0082:
                        return Types.IEPE_Configurable;

                    case 0x0084:
                        return Types.IEPE_Configurable_Low;

                    case 0x0001:
                        return Types.IEPE;

                    case 0x0000:
                        return Types.Bridge;

                    // Any unrecognized code falls back to Bridge, the same result as 0x0000, so an
                    // unknown configuration reads as a plain bridge.
                    default:
                        return Types.Bridge;
                }
            }
        }
    }

    /// <summary>
    /// Writes the hardware configuration of one module, sending during construction. It has its own
    /// Types enum, separate from QueryHardwareConfiguration.Types.
    /// </summary>
    public class SetHardwareConfiguration : SetSystemAttribute_Slice2Bridge
    {
        /// <summary>
        /// Only four types can be written. The two Low types the query can report have no member
        /// here.
        /// </summary>
        public enum Types
        {
            IEPE = 0,
            Bridge = 1,
            IEPE_Configurable = 2,
            Bridge_Configurable = 3,
        }

        /// <summary>
        /// Constructing the object performs the write, so a failed send surfaces from the
        /// constructor. Key and DeviceID are set first, then the type maps to its 16-bit code; for
        /// example, IEPE_Configurable becomes 0x0082.
        /// </summary>
        public SetHardwareConfiguration(ICommunication sock, int moduleIndex, Types type) : base(sock)
        {
            this.Key = AttributeTypes.SystemAttributes_Bridge_SLICE2.HardwareConfiguration;
            this.DeviceID = Convert.ToByte(moduleIndex);
            UInt16 value;
            switch (type)
            {
                case Types.IEPE:
                    value = 0x0001;
                    break;
                case Types.Bridge:
                    value = 0x0000;
                    break;
                case Types.Bridge_Configurable:
                    value = 0x0081;
                    break;
                case Types.IEPE_Configurable:
                    value = 0x0082;
                    break;
                // Reached only by a value cast from outside the four members. It throws before any
                // value is set or sent.
                default:
                    throw new NotSupportedException();
            }

            // The key is passed again alongside the Key set above. The value is a UInt16, the same
            // width the query decodes with Convert.ToInt16.
            SetValue(AttributeTypes.SystemAttributes_Bridge_SLICE2.HardwareConfiguration, value, true);
            this.SyncExecute();
        }
    }

    /// <summary>
    /// System-attribute query for the SystemAttributes_Bridge_SLICE2 key set.
    /// QueryHardwareConfiguration derives from it, so a change to its command code or dump also
    /// changes that class.
    /// </summary>
    public class QuerySystemAttribute_Slice2Bridge : QueryAttribute<AttributeTypes.SystemAttributes_Bridge_SLICE2>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE2>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE2>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_Slice2Bridge(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_Slice2Bridge(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_Bridge_SLICE2_GEN3 key set.
    /// </summary>
    public class QuerySystemAttribute_Slice2Bridge_GEN3 : QueryAttribute<AttributeTypes.SystemAttributes_Bridge_SLICE2_GEN3>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE2_GEN3>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE2_GEN3>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_Slice2Bridge_GEN3(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_Slice2Bridge_GEN3(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_Bridge_SLICE_TOM key set.
    /// </summary>
    public class QuerySystemAttribute_Slice_TOM : QueryAttribute<AttributeTypes.SystemAttributes_Bridge_SLICE_TOM>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE_TOM>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_Bridge_SLICE_TOM>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_Slice_TOM(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_Slice_TOM(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_BridgeSlice6 key set.
    /// </summary>
    public class QuerySystemAttribute_BridgeSlice6 : QueryAttribute<AttributeTypes.SystemAttributes_BridgeSlice6>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_BridgeSlice6(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_BridgeSlice6(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// The class name ends in SliceTC, but its key enum is SystemAttributes_BridgeSTC.
    /// </summary>
    public class QuerySystemAttribute_BridgeSliceTC : QueryAttribute<AttributeTypes.SystemAttributes_BridgeSTC>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_BridgeSTC>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_BridgeSTC>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_BridgeSliceTC(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_BridgeSliceTC(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_BridgeSlice6Air key set.
    /// </summary>
    public class QuerySystemAttribute_BridgeSlice6Air : QueryAttribute<AttributeTypes.SystemAttributes_BridgeSlice6Air>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6Air>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6Air>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_BridgeSlice6Air(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_BridgeSlice6Air(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_BridgeSlice6ABR key set.
    /// </summary>
    public class QuerySystemAttribute_BridgeSlice6ABR : QueryAttribute<AttributeTypes.SystemAttributes_BridgeSlice6ABR>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6ABR>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_BridgeSlice6ABR>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_BridgeSlice6ABR(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_BridgeSlice6ABR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }

    /// <summary>
    /// Variant for the SystemAttributes_BridgeTSRAir key set. Its dump, like every system query
    /// here, relies on the base leaving at least one group in lines.
    /// </summary>
    public class QuerySystemAttribute_BridgeTSRAir : QueryAttribute<AttributeTypes.SystemAttributes_BridgeTSRAir>
    {
        protected override AttributeCommands<AttributeTypes.SystemAttributes_BridgeTSRAir>.Commands _Command => AttributeCommands<AttributeTypes.SystemAttributes_BridgeTSRAir>.Commands.QuerySystemAttribute;

        public QuerySystemAttribute_BridgeTSRAir(ICommunication sock) : base(sock) { }
        public QuerySystemAttribute_BridgeTSRAir(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines[lines.Count - 1].Add(string.Format("Value(Array): {0}", Value == null ? "[null]" : ArrayToString.ArrayObjectToString(Value)));
        }
    }
}
