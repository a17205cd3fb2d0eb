/*
 * Maps members of many device-specific attribute enums to the AttributeDataTypes value attached to
 * them. For two of those enums it can also return that value as a raw byte. The argument's enum
 * type picks the public overload at compile time; that overload builds a fresh coder nested in
 * this class and returns what the coder's DecodeAttributeValue yields. Every nested coder derives
 * from AttributeCoder, with the enum type, AttributeDataTypesAttribute and a result type as
 * generic arguments, and passes a lambda that picks either EnumValue or Value from the attribute.
 * No state is kept between calls, and every overload wraps any failure in a general Exception
 * whose InnerException holds the cause.
 */
using System;
using RALMEDEX.Utilities;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public partial class AttributeTypes
    {
        #region Methods

        // Public Methods
        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes target)
        {
            // Building the coder and decoding both sit inside the try, so a failure in either one
            // reaches the caller only as the wrapping Exception built in the catch below.
            try
            {
                // A new coder is built on every call and dropped afterwards; nothing in this class
                // is cached between calls, so each overload can be called on its own in any order.
                var coder =
                    new SystemAttributesAttributeEnumCoder();
                // The result is whatever the coder's lambda takes from the
                // AttributeDataTypesAttribute instance, here EnumValue, so this returns an
                // AttributeDataTypes member, not a byte.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // Any exception type is replaced by a plain System.Exception, so a caller's catch
                // on a narrower type will not match here; the original error is only reachable
                // through InnerException.
                throw new Exception("encountered problem attempting to get system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE2 target)
        {
            // Same build, decode and wrap steps as the SystemAttributes overload, but a
            // SystemAttributesSLICE2 argument selects this overload and its own coder.
            try
            {
                var coder =
                    new SystemAttributesSLICE2AttributeEnumCoder();
                // The coder's first generic argument is SystemAttributesSLICE2, which ties
                // decoding to that enum; a value of another enum reaches this path only if it is
                // cast to this type.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // This message matches the SystemAttributes overload word for word, so the outer
                // message alone does not tell the two apart; the inner exception and its stack
                // trace do.
                throw new Exception("encountered problem attempting to get system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE6 target)
        {
            try
            {
                // SystemAttributesSLICE6AttributeEnumCoder is declared further down in this class
                // and, like every enum coder here, its lambda selects EnumValue.
                var coder =
                    new SystemAttributesSLICE6AttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // Unlike the two overloads above, this message names the SLICE6 variant, so a
                // logged outer exception shows which enum was being decoded.
                throw new Exception("encountered problem attempting to get SLICE6 system attribute data type from enum",
                    ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE6AIR target)
        {
            try
            {
                var coder =
                    new SystemAttributesSLICE6AIRAttributeEnumCoder();
                // Example: if a SystemAttributesSLICE6AIR member carries an
                // AttributeDataTypesAttribute built from some AttributeDataTypes member X, the
                // lambda returns attribute.EnumValue, which that attribute's constructor set to X,
                // so X is returned here.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICE6AIR system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE6ABR target)
        {
            try
            {
                var coder =
                    new SystemAttributesSLICE6ABRAttributeEnumCoder();
                // As with every overload, the coder is a local and only lives for this one decode.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICE6ABR system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesTSRAIR target)
        {
            try
            {
                var coder =
                    new SystemAttributesTSRAIRAttributeEnumCoder();
                // The TSRAIR coder is bound to SystemAttributesTSRAIR by its generic argument; its
                // bridge counterpart further down uses the separate SystemAttributes_BridgeTSRAir
                // enum.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get TSRAIR system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICETC target)
        {
            try
            {
                var coder =
                    new SystemAttributesSLICETCAttributeEnumCoder();
                // Decodes through the SLICETC coder, whose lambda selects EnumValue like the
                // others in this file.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICETC system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICEPRODB target)
        {
            try
            {
                // The coder spells the enum suffix in capitals, but SystemAttributesSLICEPRODB as
                // its generic argument is what binds it to this overload's parameter type.
                var coder =
                    new SystemAttributesSLICEPRODBAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICEPRODB system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE6DB target)
        {
            try
            {
                var coder =
                    new SystemAttributesSLICE6DBAttributeEnumCoder();
                // SLICE6DB and SLICE6DB3 below are separate enums with separate coders, so a
                // member of one cannot be passed to the other's overload without a cast.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICE6DB system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesSLICE6DB3 target)
        {
            try
            {
                var coder =
                    new SystemAttributesSLICE6DB3AttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get SLICE6DB3 system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Maps a SystemAttributesPowerPro member to its AttributeDataTypes value. The coder it
        /// uses is spelled SystemAttributesPOWERPROAttributeEnumCoder; its generic argument is
        /// SystemAttributesPowerPro, so only the capitalisation of the name differs from the enum.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributesPowerPro target)
        {
            try
            {
                var coder =
                    new SystemAttributesPOWERPROAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get PowerPro system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_Bridge target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeAttributeEnumCoder();
                // Bridge enums are separate types from the non-bridge SystemAttributes family, so
                // each one needs its own overload and coder.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // The same "(bridge)" wording is used by every bridge overload down to the GEN3
                // one, so the outer message does not say which bridge enum failed.
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Maps a SystemAttributes_BridgeSlice6 member to its AttributeDataTypes value with the
        /// same build, decode and wrap steps as the other overloads.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_BridgeSlice6 target)
        {
            try
            {
                var coder = new SystemAttributesBridgeSlice6AttributeEnumCoder();
                // The coder is built and used on adjacent lines here rather than across a line
                // break; the order and effect are the same.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Maps a SystemAttributes_BridgeSTC member. Its coder is named
        /// SystemAttributesBridgeSliceTCAttributeEnumCoder, and that coder's generic argument,
        /// SystemAttributes_BridgeSTC, is what links the two despite the different spelling.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_BridgeSTC target)
        {
            try
            {
                var coder = new SystemAttributesBridgeSliceTCAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Maps a SystemAttributes_BridgeSlice6ABR member to its AttributeDataTypes value.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_BridgeSlice6ABR target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeSlice6ABRAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_BridgeSlice6Air target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeSlice6AirAttributeEnumCoder();
                // Decodes a SystemAttributes_BridgeSlice6Air member; the coder with the matching
                // generic argument is SystemAttributesBridgeSlice6AirAttributeEnumCoder.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_BridgeTSRAir target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeTSRAirAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_Bridge_SLICE2 target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeSLICE2AttributeEnumCoder();
                // SystemAttributes_Bridge_SLICE2 and SystemAttributes_Bridge_SLICE2_GEN3 below
                // each have their own coder, so the argument's type alone decides which mapping
                // applies.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_Bridge_SLICE2_GEN3 target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeSLICE2GEN3AttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (bridge) data type from enum", ex);
            }
        }

        /// <summary>
        /// Maps a SystemAttributes_Bridge_SLICE_TOM member. The coder it uses is
        /// SystemAttributesBridgeSLICE2TOMAttributeEnumCoder, whose generic argument is
        /// SystemAttributes_Bridge_SLICE_TOM, so the coder's name carries a 2 that the enum name
        /// lacks.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_Bridge_SLICE_TOM target)
        {
            try
            {
                var coder =
                    new SystemAttributesBridgeSLICE2TOMAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // This message says "(TOM)" rather than "(bridge)", so it is the only
                // bridge-family overload here whose outer message names its enum.
                throw new Exception(
                    "encountered problem attempting to get system attribute (TOM) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SystemAttributes_IEPE target)
        {
            try
            {
                var coder =
                    new SystemAttributesIEPEAttributeEnumCoder();
                // The IEPE coder, like the rest, returns the EnumValue that the attribute on the
                // member was built with.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get system attribute (iepe) data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device's arm and event attribute.
        /// </summary>
        /// <param name="target">Name of the arm and event attribute.</param>
        /// <returns>Type of arm and event attribute</returns>
        public static AttributeDataTypes GetAttributeDataTypesEnum(ArmAndEventAttributes target)
        {
            try
            {
                // ArmAndEventAttributes has two coders in this file. This one yields the
                // AttributeDataTypes member;
                // ArmAndEventAttributesAttributeDataTypesAttributeCoder, used by the byte overload
                // below, yields the byte.
                var coder =
                    new ArmAndEventAttributesAttributeEnumCoder();
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get arm and event attribute " +
                    "data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static AttributeDataTypes GetAttributeDataTypesEnum(SliceUserAttributes target)
        {
            try
            {
                var coder =
                    new SliceUserAttributesAttributeEnumCoder();
                // SliceUserAttributes is decoded the same way as the system enums, through a coder
                // whose lambda selects EnumValue.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "encountered problem attempting to get user attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device attribute.
        /// </summary>
        public static byte GetAttributeDataTypesByteFromEnum(SystemAttributes target)
        {
            try
            {
                var coder =
                    new SystemAttributesAttributeDataTypesAttributeCoder();
                // Reads the same AttributeDataTypesAttribute type as the enum overload for
                // SystemAttributes but returns its Value. Example: for a member marked with an
                // AttributeDataTypes member whose numeric value is 4, this returns 4, and
                // GetAttributeDataTypesEnum returns that member itself.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // Same message as the SystemAttributes enum overload, so a logged outer message
                // does not show whether the byte or the enum form was requested.
                throw new Exception("encountered problem attempting to get system attribute data type from enum", ex);
            }
        }

        /// <summary>
        /// Gets the type associated with the device's arm and event attribute.
        /// </summary>
        /// <param name="target">Name of the arm and event attribute.</param>
        /// <returns>Type of arm and event attribute</returns>
        public static byte GetAttributeDataTypesByteFromEnum(ArmAndEventAttributes target)
        {
            try
            {
                var coder =
                    new ArmAndEventAttributesAttributeDataTypesAttributeCoder();
                // Returns the byte form of the arm and event attribute's data type, taken from
                // Value rather than EnumValue.
                return coder.DecodeAttributeValue(target);
            }
            catch (Exception ex)
            {
                // The two string literals join into one message, worded like the enum overload for
                // the same enum.
                throw new Exception("encountered problem attempting to get arm and " +
                                    "event attribute data type from enum", ex);
            }
        }

        #endregion Methods

        #region Nested type: AttributeDataTypesAttribute

        /// <summary>
        /// AttributeTargets.Field lets this attribute be applied to fields, which is how enum
        /// members are declared. With AllowMultiple left at its default of false, a single field
        /// can carry it at most once.
        /// </summary>
        [
            AttributeUsage(AttributeTargets.Field)
        ]
        public class AttributeDataTypesAttribute : Attribute
        {
            /// <summary>
            /// _Value and _EnumValue are both set from the same constructor argument and, being
            /// readonly, do not change after construction.
            /// </summary>
            private readonly byte _Value;
            private readonly AttributeDataTypes _EnumValue;
            /// <summary>
            /// Value is what the byte coders select and EnumValue is what the enum coders select;
            /// both read from the same attribute instance.
            /// </summary>
            public byte Value { get { return _Value; } }
            public AttributeDataTypes EnumValue { get { return _EnumValue; } }
            public AttributeDataTypesAttribute(AttributeDataTypes value)
            {
                // The cast keeps the enum's numeric value in a byte. Example: a member whose
                // underlying value is 7 gives _Value 7, while _EnumValue keeps the member itself.
                _Value = (byte)value;
                _EnumValue = value;
            }
        }

        #endregion
        #region Nested type: SystemAttributesAttributeEnumCoder

        /// <summary>
        /// Binds SystemAttributes members to their attribute's EnumValue. The base constructor
        /// receives only the selector lambda; the generic arguments fix the enum, the attribute and
        /// the result type that the base class works with.
        /// </summary>
        public class SystemAttributesAttributeEnumCoder : AttributeCoder<SystemAttributes, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE2AttributeEnumCoder

        /// <summary>
        /// Same shape as the SystemAttributes coder with SystemAttributesSLICE2 as the enum
        /// argument; only the first generic argument varies among the enum coders in this file.
        /// </summary>
        public class SystemAttributesSLICE2AttributeEnumCoder : AttributeCoder<SystemAttributesSLICE2, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE2AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE6AttributeEnumCoder

        public class SystemAttributesSLICE6AttributeEnumCoder : AttributeCoder<SystemAttributesSLICE6, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE6AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE6AIRAttributeEnumCoder

        /// <summary>
        /// Serves the SLICE6AIR overload; its bridge counterpart is
        /// SystemAttributesBridgeSlice6AirAttributeEnumCoder further down.
        /// </summary>
        public class SystemAttributesSLICE6AIRAttributeEnumCoder : AttributeCoder<SystemAttributesSLICE6AIR, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE6AIRAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE6ABRAttributeEnumCoder

        public class SystemAttributesSLICE6ABRAttributeEnumCoder : AttributeCoder<SystemAttributesSLICE6ABR, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE6ABRAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesTSRAIRAttributeEnumCoder

        public class SystemAttributesTSRAIRAttributeEnumCoder : AttributeCoder<SystemAttributesTSRAIR, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesTSRAIRAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICETCAttributeEnumCoder

        public class SystemAttributesSLICETCAttributeEnumCoder : AttributeCoder<SystemAttributesSLICETC, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICETCAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE6DBAttributeEnumCoder

        /// <summary>
        /// Serves the SLICE6DB overload; SLICE6DB3 has its own coder below.
        /// </summary>
        public class SystemAttributesSLICE6DBAttributeEnumCoder : AttributeCoder<SystemAttributesSLICE6DB, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE6DBAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICEPRODBAttributeEnumCoder

        public class SystemAttributesSLICEPRODBAttributeEnumCoder : AttributeCoder<SystemAttributesSLICEPRODB, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICEPRODBAttributeEnumCoder() : base(
                attribute => attribute.EnumValue)
            { }
        }

        #endregion

        #region Nested type: SystemAttributesSLICE6DB3AttributeEnumCoder

        public class SystemAttributesSLICE6DB3AttributeEnumCoder : AttributeCoder<SystemAttributesSLICE6DB3, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesSLICE6DB3AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesPOWERPROAttributeEnumCoder

        /// <summary>
        /// Named with POWERPRO in capitals but parameterised on SystemAttributesPowerPro, the enum
        /// the PowerPro overload passes in.
        /// </summary>
        public class SystemAttributesPOWERPROAttributeEnumCoder : AttributeCoder<SystemAttributesPowerPro, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesPOWERPROAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }
        #endregion

        #region Nested type: SystemAttributesBridgeSLICE2AttributeEnumCoder
        public class SystemAttributesBridgeSLICE2AttributeEnumCoder : AttributeCoder<SystemAttributes_Bridge_SLICE2, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSLICE2AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }
        #endregion

        #region Nested type: SystemAttributesBridgeSLICE2GEN3AttributeEnumCoder

        public class SystemAttributesBridgeSLICE2GEN3AttributeEnumCoder : AttributeCoder<SystemAttributes_Bridge_SLICE2_GEN3, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSLICE2GEN3AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesBridgeSLICE2TOMAttributeEnumCoder
        /// <summary>
        /// Parameterised on SystemAttributes_Bridge_SLICE_TOM even though its name reads SLICE2TOM;
        /// the generic argument decides which enum it decodes.
        /// </summary>
        public class SystemAttributesBridgeSLICE2TOMAttributeEnumCoder : AttributeCoder<SystemAttributes_Bridge_SLICE_TOM, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSLICE2TOMAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }
        #endregion

        #region Nested type: SystemAttributesBridgeAttributeEnumCoder

        public class SystemAttributesBridgeAttributeEnumCoder : AttributeCoder<SystemAttributes_Bridge, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        /// <summary>
        /// This coder and the next have no region around them, unlike their neighbours; regions
        /// only affect editor folding, so they behave like the other enum coders.
        /// </summary>
        public class SystemAttributesBridgeSlice6AttributeEnumCoder : AttributeCoder<SystemAttributes_BridgeSlice6, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSlice6AttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        /// <summary>
        /// Parameterised on SystemAttributes_BridgeSTC; the STC overload above is its only user in
        /// this file.
        /// </summary>
        public class SystemAttributesBridgeSliceTCAttributeEnumCoder : AttributeCoder<SystemAttributes_BridgeSTC, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSliceTCAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #region Nested type: SystemAttributesBridgeSlice6ABRAttributeEnumCoder

        public class SystemAttributesBridgeSlice6ABRAttributeEnumCoder : AttributeCoder<SystemAttributes_BridgeSlice6ABR, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSlice6ABRAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesBridgeSlice6AirAttributeEnumCoder

        public class SystemAttributesBridgeSlice6AirAttributeEnumCoder : AttributeCoder<SystemAttributes_BridgeSlice6Air, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeSlice6AirAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesBridgeTSRAirAttributeEnumCoder

        public class SystemAttributesBridgeTSRAirAttributeEnumCoder : AttributeCoder<SystemAttributes_BridgeTSRAir, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesBridgeTSRAirAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesIEPEAttributeEnumCoder

        /// <summary>
        /// Serves the IEPE overload and selects EnumValue like every other enum coder.
        /// </summary>
        public class SystemAttributesIEPEAttributeEnumCoder : AttributeCoder<SystemAttributes_IEPE, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SystemAttributesIEPEAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: ArmAndEventAttributesAttributeEnumCoder

        public class ArmAndEventAttributesAttributeEnumCoder : AttributeCoder<ArmAndEventAttributes, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public ArmAndEventAttributesAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SliceUserAttributesAttributeEnumCoder

        /// <summary>
        /// Serves the SliceUserAttributes overload.
        /// </summary>
        public class SliceUserAttributesAttributeEnumCoder : AttributeCoder<SliceUserAttributes, AttributeDataTypesAttribute, AttributeDataTypes>
        {
            public SliceUserAttributesAttributeEnumCoder() : base(
                attribute => attribute.EnumValue) { }
        }

        #endregion

        #region Nested type: SystemAttributesAttributeDataTypesAttributeCoder

        /// <summary>
        /// Differs from SystemAttributesAttributeEnumCoder only in its result type, byte, and in
        /// selecting Value instead of EnumValue; both read the same AttributeDataTypesAttribute
        /// type.
        /// </summary>
        public class SystemAttributesAttributeDataTypesAttributeCoder : AttributeCoder<SystemAttributes, AttributeDataTypesAttribute, byte>
        {
            public SystemAttributesAttributeDataTypesAttributeCoder() : base(
                attribute => attribute.Value) { }
        }

        #endregion

        #region Nested type: ArmAndEventAttributesAttributeDataTypesAttributeCoder
        /// <summary>
        /// Byte counterpart of ArmAndEventAttributesAttributeEnumCoder. Only SystemAttributes and
        /// ArmAndEventAttributes have byte coders in this file, so the other enums have no byte
        /// overload here.
        /// </summary>
        public class ArmAndEventAttributesAttributeDataTypesAttributeCoder : AttributeCoder<ArmAndEventAttributes, AttributeDataTypesAttribute, byte>
        {
            public ArmAndEventAttributesAttributeDataTypesAttributeCoder() : base(
                attribute => attribute.Value) { }
        }
        #endregion
    }
}
