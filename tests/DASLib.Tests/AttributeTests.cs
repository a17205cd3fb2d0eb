/*
 * Checks the SLICE attribute commands against a RecorderStandIn. A set is expected to put the
 * 2-byte key, a type code byte, an overwrite byte and the value on the wire. A query sends the
 * key, then decodes a reply of key, type code and value bytes into Value by that type code. Sent
 * and Got isolate one value's encoding in each direction. The first group of tests covers each
 * command family: arm, user, event, system, module, key lists and defaults. The second group
 * covers the value encodings: integers, floats, text, arrays, bools, null, untagged keys and key
 * bitmaps.
 */
using System;
using System.Text;
using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Command.SLICE;
using SliceStandIn;
using Xunit;
using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;

namespace DASLib.Tests
{
    public class AttributeTests
    {
        /// <summary>
        /// Aliases for the command type and status used by almost every reply.
        /// </summary>
        private const CommandPacket.CommandType Attr = CommandPacket.CommandType.Attribute;
        private const CommandStatus Ok = CommandStatus.Success;

        /// <summary>
        /// Key 9 from a family that the key-to-type lookup does not list, used to show the fallback
        /// type.
        /// </summary>
        private enum Probe : ushort { Plain = 9 }

        /// <summary>A set command over a key family GetDataTypeFromKey does not list; it also
        /// parses text by an explicit type, as SetValue(key, string, overwrite) does by the key's.</summary>
        private class ProbeSet : SetAttribute<Probe>
        {
            /// <summary>
            /// Borrowing the SetArmAttribute code lets ProbeSet requests go out as an ordinary set.
            /// </summary>
            protected override Commands _Command => Commands.SetArmAttribute;
            public ProbeSet(RecorderStandIn rec) : base(rec) { }

            /// <summary>
            /// Assigning DataType first gives StringToAttributeObject the type to parse by. Int8
            /// with "-1" yields the byte 0xFF.
            /// </summary>
            public void SetText(Probe key, AttributeDataTypes type, string text)
            {
                DataType = type;
                SetValue(key, StringToAttributeObject(text), type, true);
            }
        }

        /// <summary>Value bytes a SetArmAttribute puts on the wire for a value sent with this type.</summary>
        private static byte[] Sent(AttributeDataTypes type, object value)
        {
            // Parameter layout: key at bytes 0 and 1, type code at byte 2, overwrite flag at byte
            // 3, and the value from byte 4 on. The slice returned is just the value.
            var rec = new RecorderStandIn();
            var set = new SetArmAttribute(rec);
            set.SetValue(ArmAndEventAttributes.Number, value, type, true);
            set.SyncExecute();
            Assert.Equal((byte)type, rec.LastRequest.Parameter[2]);
            return rec.LastRequest.Parameter[4..];
        }

        /// <summary>The Value a QueryArmAttribute decodes from a reply with this type code and value bytes.</summary>
        private static object Got(byte type, params byte[] value)
        {
            // The reply gives key 0 whatever Key the query asked for; only the type code and value
            // bytes drive the decoding checked here.
            var rec = new RecorderStandIn();
            var query = new QueryArmAttribute(rec) { Key = ArmAndEventAttributes.Number };
            rec.QueueReply(Attr, 1, Ok, Wire.Cat(Wire.U16(0), type, value));
            query.SyncExecute();
            return query.Value;
        }

        // ---- jobs ----

        [Fact]
        public void ArmAttributeQueryDecodesTheReplyAndSetSendsKeyTypeOverwriteAndValue()
        {
            var rec = new RecorderStandIn();
            var query = new QueryArmAttribute(rec) { Key = ArmAndEventAttributes.SampleRate };
            // Type code 4 decodes as UInt32 with a 4-byte value, and the query request carries
            // only key 3.
            rec.QueueReply(Attr, 1, Ok, Wire.Cat(Wire.U16(3), (byte)4, Wire.U32(100000)));
            query.SyncExecute();
            Assert.Equal(Attr, rec.LastRequest.Type);
            Assert.Equal(1, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.U16(3), rec.LastRequest.Parameter);
            Assert.Equal(ArmAndEventAttributes.SampleRate, query.Key);
            Assert.Equal(AttributeDataTypes.UInt32, query.DataType);
            Assert.Equal(4, query.AttributeValueLength);
            Assert.Equal(100000u, query.Value);

            var set = new SetArmAttribute(rec);
            // With overwrite false the flag byte is 0. A float array goes out under type 0x18 as
            // back-to-back 4-byte floats.
            set.SetValue(ArmAndEventAttributes.StackChannelRangesMillivolts, new[] { 1.5f, -2f }, false);
            set.SyncExecute();
            Assert.Equal(2, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(20), (byte)0x18, (byte)0, Wire.F32(1.5f), Wire.F32(-2f)), rec.LastRequest.Parameter);
        }

        [Fact]
        public void UserAttributeSetParsesTextByTheKeyTagAndQueryDecodesAnArray()
        {
            var rec = new RecorderStandIn();
            var set = new SetUserAttribute(rec);
            // The text is parsed by the type tagged on ConfigCRC (code 4, UInt32), so "305419896"
            // goes out as 0x12345678.
            set.SetValue(SliceUserAttributes.ConfigCRC, "305419896", true);
            set.SyncExecute();
            Assert.Equal(5, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(2), (byte)4, (byte)1, Wire.U32(0x12345678)), rec.LastRequest.Parameter);

            var query = new QueryUserAttribute(rec) { Key = SliceUserAttributes.FirstUseDate };
            // Type code 0x15 decodes into an int array; the value holds -1 and 20240101.
            rec.QueueReply(Attr, 4, Ok, Wire.Cat(Wire.U16(4), (byte)0x15, Wire.I32(-1), Wire.I32(20240101)));
            query.SyncExecute();
            Assert.Equal(4, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.U16(4), rec.LastRequest.Parameter);
            Assert.Equal(SliceUserAttributes.FirstUseDate, query.Key);
            Assert.Equal(new[] { -1, 20240101 }, query.Value);
        }

        [Fact]
        public void EventAttributeCarriesTheEventNumberBeforeTheKey()
        {
            var rec = new RecorderStandIn();
            var query = new QueryEventAttribute(rec) { EventNumber = 7, Key = ArmAndEventAttributes.Name };
            // Event requests and replies put the event number before the key. Unicode values
            // (0x0B) come back as raw UTF-8 bytes, not a string.
            rec.QueueReply(Attr, 10, Ok, Wire.Cat(Wire.U16(7), Wire.U16(1), (byte)0x0B, Encoding.UTF8.GetBytes("Run1")));
            query.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(7), Wire.U16(1)), rec.LastRequest.Parameter);
            Assert.Equal(7, query.EventNumber);
            Assert.Equal(ArmAndEventAttributes.Name, query.Key);
            Assert.Equal(AttributeDataTypes.Unicode, query.DataType);
            Assert.Equal(Encoding.UTF8.GetBytes("Run1"), query.Value);

            var set = new SetEventAttribute(rec) { EventNumber = 7 };
            // Key 13 is tagged UInt64 (type 6); the distinct bytes 01 to 08 would show any
            // reordering.
            set.SetValue(ArmAndEventAttributes.TotalSamplesRecorded, 0x0102030405060708UL, false);
            set.SyncExecute();
            Assert.Equal(11, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(7), Wire.U16(13), (byte)6, (byte)0, Wire.U64(0x0102030405060708)), rec.LastRequest.Parameter);
            // The same instance is reused; the second SetValue replaces the first value and goes
            // out with the Unicode type.
            set.SetValue(ArmAndEventAttributes.Name, "Crash 12", true);
            set.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(7), Wire.U16(1), (byte)0x0B, (byte)1, Encoding.UTF8.GetBytes("Crash 12")), rec.LastRequest.Parameter);
        }

        [Fact]
        public void SystemAttributesPerModelUseTheirOwnKeyTable()
        {
            var rec = new RecorderStandIn();
            var plain = new QuerySystemAttribute(rec) { Key = SystemAttributes.FlashSizeBytes };
            // Type 6 decodes as ulong; 64 << 30 is 64 GiB, which needs more than 32 bits.
            rec.QueueReply(Attr, 7, Ok, Wire.Cat(Wire.U16(3), (byte)6, Wire.U64(64UL << 30)));
            plain.SyncExecute();
            Assert.Equal(Wire.U16(3), rec.LastRequest.Parameter);
            Assert.Equal(SystemAttributes.FlashSizeBytes, plain.Key);
            Assert.Equal(64UL << 30, plain.Value);

            var db = new QuerySystemAttributeSLICE6DB(rec) { Key = SystemAttributesSLICE6DB.HalfBridgeResistance };
            // The SLICE6DB key table tags key 50 as a float array (0x18).
            rec.QueueReply(Attr, 7, Ok, Wire.Cat(Wire.U16(50), (byte)0x18, Wire.F32(350f), Wire.F32(120f)));
            db.SyncExecute();
            Assert.Equal(7, rec.LastRequest.GetCommand());
            Assert.Equal(SystemAttributesSLICE6DB.HalfBridgeResistance, db.Key);
            Assert.Equal(new[] { 350f, 120f }, db.Value);

            // Key 171 exists only in the SLICE TC table (Ascii).
            var tc = new SetSystemAttributeSLICETC(rec);
            // The object cast selects the SetValue overload that looks up the key's type; 171 is
            // tagged Ascii (0x0A) and goes out under set-system code 8.
            tc.SetValue(SystemAttributesSLICETC.EthRecordingMcAddrList, (object)"10.1.2.3", true);
            tc.SyncExecute();
            Assert.Equal(8, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(171), (byte)0x0A, (byte)1, Encoding.ASCII.GetBytes("10.1.2.3")), rec.LastRequest.Parameter);
        }

        [Fact]
        public void ModuleAttributesGoToTheModuleNamedByDeviceId()
        {
            var rec = new RecorderStandIn();
            // DeviceID travels in the packet's DeviceID field, not in the parameter, which holds
            // only the key.
            var query = new QuerySystemAttribute_Bridge(rec) { Key = SystemAttributes_Bridge.GainA_8, DeviceID = 3 };
            rec.QueueReply(Attr, 7, Ok, Wire.Cat(Wire.U16(3), (byte)8, Wire.F32(7.75f)));
            query.SyncExecute();
            Assert.Equal(3, rec.LastRequest.DeviceID);
            Assert.Equal(Wire.U16(3), rec.LastRequest.Parameter);
            Assert.Equal(7.75f, query.Value);

            var air = new SetSystemAttribute_BridgeSlice6Air(rec) { DeviceID = 2 };
            air.SetValue(SystemAttributes_BridgeSlice6Air.GainA_4, 2.5f, true);
            air.SyncExecute();
            Assert.Equal(2, rec.LastRequest.DeviceID);
            Assert.Equal(8, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(2), (byte)8, (byte)1, Wire.F32(2.5f)), rec.LastRequest.Parameter);

            var gen3 = new SetSystemAttribute_Slice2Bridge_GEN3(rec) { DeviceID = 1 };
            // Key 130 is tagged UInt16 (type 2) in this GEN3 table.
            gen3.SetValue(SystemAttributes_Bridge_SLICE2_GEN3.HardwareConfiguration, (ushort)0x0081, false);
            gen3.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(130), (byte)2, (byte)0, Wire.U16(0x0081)), rec.LastRequest.Parameter);
        }

        [Fact]
        public void HardwareConfigurationIsWrittenAndReadAsAUInt16Code()
        {
            var rec = new RecorderStandIn();
            // The constructor sends the set by itself, with no SyncExecute. IEPE_Configurable goes
            // out as code 0x0082.
            new SetHardwareConfiguration(rec, 4, SetHardwareConfiguration.Types.IEPE_Configurable);
            Assert.Equal(8, rec.LastRequest.GetCommand());
            Assert.Equal(4, rec.LastRequest.DeviceID);
            Assert.Equal(Wire.Cat(Wire.U16(130), (byte)2, (byte)1, Wire.U16(0x0082)), rec.LastRequest.Parameter);

            // The two replies are consumed in order, so the two reads of HardwareType see 0x0083
            // (Bridge_Configurable_Low) and then 0x0001 (IEPE). The count of 3 is the set plus two
            // queries.
            rec.QueueReply(Attr, 7, Ok, Wire.Cat(Wire.U16(130), (byte)2, Wire.U16(0x0083)));
            rec.QueueReply(Attr, 7, Ok, Wire.Cat(Wire.U16(130), (byte)2, Wire.U16(0x0001)));
            var query = new QueryHardwareConfiguration(rec, 5);
            Assert.Equal(QueryHardwareConfiguration.Types.Bridge_Configurable_Low, query.HardwareType);
            Assert.Equal(5, rec.LastRequest.DeviceID);
            Assert.Equal(Wire.U16(130), rec.LastRequest.Parameter);
            Assert.Equal(QueryHardwareConfiguration.Types.IEPE, query.HardwareType);
            Assert.Equal(3, rec.Requests.Count);
        }

        [Fact]
        public void StackChannelTypesGoOutOneBytePerChannel()
        {
            var rec = new RecorderStandIn();
            // SetValue sends at once. Each channel is one byte: FORCE_BRIDGE 1, FORCE_IEPE_LOW 4,
            // AUTO_DETECT 0xFF, under key 60 with type 0x10.
            new SetStackChannelTypeConfiguration(rec).SetValue(new[] {
                SetStackChannelTypeConfiguration.ChannelTypes.FORCE_BRIDGE,
                SetStackChannelTypeConfiguration.ChannelTypes.FORCE_IEPE_LOW,
                SetStackChannelTypeConfiguration.ChannelTypes.AUTO_DETECT });
            Assert.Equal(2, rec.LastRequest.GetCommand());
            Assert.Equal(Wire.Cat(Wire.U16(60), (byte)0x10, (byte)1, (byte)1, (byte)4, (byte)0xFF), rec.LastRequest.Parameter);
        }

        [Fact]
        public void KeyListsAskWithTheirOwnOpcode()
        {
            var rec = new RecorderStandIn();
            QueryAttributeKeys[] lists = { new QueryArmAttributeKeys(rec), new QueryUserAttributeKeys(rec),
                new QuerySystemAttributeKeys(rec), new QuerySystemAttributeKeys_SLICE2(rec), new QueryEventAttributeKeys(rec) { EventNumber = 0x0102 } };
            // Both system key lists share opcode 9.
            byte[] opcodes = { 3, 6, 9, 9, 12 };
            for (int i = 0; i < lists.Length; i++)
            {
                // A one-byte bitmap with only bit i set must decode to the single key i.
                rec.QueueReply(Attr, opcodes[i], Ok, (byte)(1 << i));
                lists[i].SyncExecute();
                Assert.Equal(opcodes[i], rec.LastRequest.GetCommand());
                Assert.Equal(new ushort[] { (ushort)i }, lists[i].Keys);
            }
            // Only the event key list carries a parameter, its event number; the others send none.
            Assert.Empty(rec.Requests[0].Parameter);
            Assert.Equal(Wire.U16(0x0102), rec.LastRequest.Parameter);
        }

        [Fact]
        public void DefaultsAreBareRequestsAndAFailureIsOnlyAStatus()
        {
            var rec = new RecorderStandIn();
            // Only code 15 has a failure queued, so only the system defaults command reports
            // CommandFail.
            rec.QueueReply(Attr, 15, CommandStatus.CommandFail);
            SliceCommandBase[] commands = { new SetArmAttributesToDefaults(rec), new SetUserAttributesToDefaults(rec), new SetSystemAttributesToDefaults(rec) };
            for (int i = 0; i < commands.Length; i++)
            {
                commands[i].SyncExecute();
                Assert.Equal(13 + i, rec.LastRequest.GetCommand());
                Assert.Empty(rec.LastRequest.Parameter);
            }
            Assert.Equal(CommandStatus.Success, commands[0].ResponseStatus);
            Assert.Equal(CommandStatus.CommandFail, commands[2].ResponseStatus);
        }

        // ---- rules ----

        [Fact]
        public void IntegersAreBigEndianInTheirOwnWidth()
        {
            Assert.Equal(Wire.U16(0xBEEF), Sent(AttributeDataTypes.UInt16, (ushort)0xBEEF));
            Assert.Equal(Wire.I16(-2), Sent(AttributeDataTypes.Int16, (short)-2));
            Assert.Equal(Wire.I32(-3), Sent(AttributeDataTypes.Int32, -3));
            // Int64 is two's complement: -2 goes out as 0xFFFFFFFFFFFFFFFE, and 1 << 40 checks
            // that the upper half is kept.
            Assert.Equal(Wire.U64(0xFFFFFFFFFFFFFFFE), Sent(AttributeDataTypes.Int64, -2L));
            Assert.Equal(Wire.U64(1UL << 40), Sent(AttributeDataTypes.Int64, 1L << 40));

            var rec = new RecorderStandIn();
            var probe = new ProbeSet(rec);
            probe.SetText(Probe.Plain, AttributeDataTypes.Int8, "-1");
            probe.SyncExecute();
            // The explicit Int8 type goes out as type code 1.
            Assert.Equal(Wire.Cat(Wire.U16(9), (byte)1, (byte)1, (byte)0xFF), rec.LastRequest.Parameter);

            // Type codes 0, 3, 4 and 7 decode to byte, short, uint and long; 0xFE stays 254 as a
            // byte.
            Assert.Equal((byte)0xFE, Got(0, 0xFE));
            Assert.Equal((short)-2, Got(3, Wire.I16(-2)));
            Assert.Equal(0xDEADBEEFu, Got(4, Wire.U32(0xDEADBEEF)));
            Assert.Equal(-2L, Got(7, Wire.U64(0xFFFFFFFFFFFFFFFE)));
        }

        [Fact]
        public void FloatsAreIeeeBigEndian()
        {
            // Float32 and Float64 are checked in both directions; reply codes 8 and 9 decode them.
            Assert.Equal(Wire.F32(1.5f), Sent(AttributeDataTypes.Float32, 1.5f));
            Assert.Equal(Wire.F64(-0.25), Sent(AttributeDataTypes.Float64, -0.25));
            Assert.Equal(3.25f, Got(8, Wire.F32(3.25f)));
            Assert.Equal(1e-9, Got(9, Wire.F64(1e-9)));
        }

        [Fact]
        public void TextIsSentWithoutTerminatorAndOneTrailingNulIsDropped()
        {
            Assert.Equal(Encoding.ASCII.GetBytes("AB"), Sent(AttributeDataTypes.Ascii, "AB"));
            var rec = new RecorderStandIn();
            var set = new SetArmAttribute(rec);
            // A char array is accepted as Ascii text. EventGuid is key 38.
            set.SetValue(ArmAndEventAttributes.EventGuid, "xy".ToCharArray(), AttributeDataTypes.Ascii, true);
            set.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(38), (byte)0x0A, (byte)1, (byte)'x', (byte)'y'), rec.LastRequest.Parameter);
            byte[] utf = Encoding.UTF8.GetBytes("Lauf");
            Assert.Equal(utf, Sent(AttributeDataTypes.Unicode, utf));

            // One trailing NUL is dropped and a reply without one is read as is; a lone NUL gives
            // the empty string.
            Assert.Equal("AB", Got(0x0A, (byte)'A', (byte)'B', 0));
            Assert.Equal("AB", Got(0x0A, (byte)'A', (byte)'B'));
            Assert.Equal("", Got(0x0A, 0));
            Assert.Equal(utf, Got(0x0B, utf));
            // For Unicode a lone NUL likewise yields an empty array.
            Assert.Equal(new byte[0], Got(0x0B, 0));
        }

        [Fact]
        public void ArraysArePackedBackToBack()
        {
            Assert.Equal(new byte[] { 1, 2 }, Sent(AttributeDataTypes.UInt8Star, new byte[] { 1, 2 }));
            Assert.Equal(Wire.Cat(Wire.U16(1), Wire.U16(0xFFFF)), Sent(AttributeDataTypes.UInt16Star, new ushort[] { 1, 0xFFFF }));
            Assert.Equal(Wire.Cat(Wire.I16(-1), Wire.I16(2)), Sent(AttributeDataTypes.Int16Star, new short[] { -1, 2 }));
            Assert.Equal(Wire.Cat(Wire.U32(5), Wire.U32(6)), Sent(AttributeDataTypes.UInt32Star, new uint[] { 5, 6 }));
            Assert.Equal(Wire.Cat(Wire.U64(7), Wire.U64(8)), Sent(AttributeDataTypes.UInt64Star, new ulong[] { 7, 8 }));
            Assert.Equal(Wire.Cat(Wire.U64(0xFFFFFFFFFFFFFFFF), Wire.U64(1UL << 40)), Sent(AttributeDataTypes.Int64Star, new[] { -1L, 1L << 40 }));
            Assert.Equal(Wire.Cat(Wire.F64(0.5), Wire.F64(-1)), Sent(AttributeDataTypes.Float64Star, new[] { 0.5, -1 }));

            // Reply codes 0x10, 0x12, 0x13, 0x14, 0x16, 0x17 and 0x19 decode byte, ushort, short,
            // uint, ulong, long and double arrays.
            Assert.Equal(new byte[] { 9, 8 }, Got(0x10, 9, 8));
            Assert.Equal(new ushort[] { 1, 0xFFFF }, Got(0x12, Wire.Cat(Wire.U16(1), Wire.U16(0xFFFF))));
            Assert.Equal(new short[] { -1, 2 }, Got(0x13, Wire.Cat(Wire.I16(-1), Wire.I16(2))));
            Assert.Equal(new uint[] { 5, 6 }, Got(0x14, Wire.Cat(Wire.U32(5), Wire.U32(6))));
            Assert.Equal(new ulong[] { 7, 8 }, Got(0x16, Wire.Cat(Wire.U64(7), Wire.U64(8))));
            Assert.Equal(new[] { -1L, 3L }, Got(0x17, Wire.Cat(Wire.U64(0xFFFFFFFFFFFFFFFF), Wire.U64(3))));
            Assert.Equal(new[] { 0.5, -1 }, Got(0x19, Wire.Cat(Wire.F64(0.5), Wire.F64(-1))));
        }

        [Fact]
        public void BoolsAreOneBytePerValueAndAnyNonzeroIsTrue()
        {
            Assert.Equal(new byte[] { 1 }, Sent(AttributeDataTypes.Bool, true));
            Assert.Equal(new byte[] { 1, 0, 1 }, Sent(AttributeDataTypes.BoolStar, new[] { true, false, true }));
            // Bool is code 0x0C and bool array 0x24; 2 and 0x80 both read as true.
            Assert.Equal(true, Got(0x0C, 2));
            Assert.Equal(false, Got(0x0C, 0));
            Assert.Equal(new[] { false, true, true }, Got(0x24, 0, 1, 0x80));
        }

        [Fact]
        public void NullValueSendsABlobWithoutDataAndBlobRepliesStayRaw()
        {
            var rec = new RecorderStandIn();
            var set = new SetArmAttribute(rec);
            set.SetValue(ArmAndEventAttributes.SampleRate, 5u, AttributeDataTypes.UInt32, true);
            // The null value replaces the 5 set just before and goes out as type 0x2F with
            // overwrite 0 and no value bytes.
            set.SetValue(ArmAndEventAttributes.SampleRate, (object)null, AttributeDataTypes.UInt32, false);
            set.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(3), (byte)0x2F, (byte)0), rec.LastRequest.Parameter);

            Assert.Equal(new byte[] { 1, 2, 3 }, Got(0x2F, 1, 2, 3));
            var query = new QueryArmAttribute(rec) { Key = ArmAndEventAttributes.Name };
            rec.QueueReply(Attr, 1, Ok, Wire.Cat(Wire.U16(1), (byte)0x0B));
            query.SyncExecute();
            // A Unicode reply without value bytes has length 0 and a null Value, unlike the lone
            // NUL in the text test.
            Assert.Equal(0, query.AttributeValueLength);
            Assert.Null(query.Value);
        }

        [Fact]
        public void KeysWithoutATagThrowOrFallBackAndUnknownReplyTypesStayRaw()
        {
            var rec = new RecorderStandIn();
            var set = new SetArmAttribute(rec);
            // Key 200 has no type tag, so this SetValue overload throws an Exception wrapping an
            // ArgumentException.
            var e = Assert.Throws<Exception>(() => set.SetValue((ArmAndEventAttributes)200, 1u, true));
            Assert.IsType<ArgumentException>(e.InnerException);

            // Key 3001 falls back to Unicode (0x0B) rather than throwing.
            set.SetValue((ArmAndEventAttributes)3001, new byte[] { 0x41 }, true);
            set.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(3001), (byte)0x0B, (byte)1, (byte)0x41), rec.LastRequest.Parameter);

            var probe = new ProbeSet(rec);
            // A key from an unlisted family falls back to type code 0, one byte.
            probe.SetValue(Probe.Plain, (byte)7, true);
            probe.SyncExecute();
            Assert.Equal(Wire.Cat(Wire.U16(9), (byte)0, (byte)1, (byte)7), rec.LastRequest.Parameter);

            // Reply type 0x22 is not decoded, and its bytes stay raw.
            Assert.Equal(Wire.F32(1f), Got(0x22, Wire.F32(1f)));
        }

        [Fact]
        public void AnArrayReplyOfAnOddLengthThrowsWhenRead()
        {
            var rec = new RecorderStandIn();
            var query = new QueryArmAttribute(rec) { Key = ArmAndEventAttributes.StackChannelGainCodes };
            rec.QueueReply(Attr, 1, Ok, Wire.Cat(Wire.U16(22), (byte)0x12, (byte)1, (byte)2, (byte)3));
            // The odd length is still reported; the throw comes only when Value is read, with a
            // message naming the divisor (2 for ushort, 4 for float).
            query.SyncExecute();
            Assert.Equal(3, query.AttributeValueLength);
            Assert.Contains("% 2", Assert.ThrowsAny<Exception>(() => query.Value).Message);

            rec.QueueReply(Attr, 1, Ok, Wire.Cat(Wire.U16(20), (byte)0x18, new byte[6]));
            query.SyncExecute();
            Assert.Contains("% 4", Assert.ThrowsAny<Exception>(() => query.Value).Message);
        }

        [Fact]
        public void KeyBitmapBitJOfByteIMarksKey8IPlusJAndStaysNullOnAFailure()
        {
            var rec = new RecorderStandIn();
            var keys = new QuerySystemAttributeKeys(rec);
            rec.QueueReply(Attr, 9, CommandStatus.CommandFail, 0xFF);
            keys.SyncExecute();
            Assert.Equal(CommandStatus.CommandFail, keys.ResponseStatus);
            Assert.Null(keys.Keys);

            // Bit j of byte i marks key 8i + j: 0x81 gives keys 0 and 7, the empty byte gives
            // none, and 0x06 gives 17 and 18.
            rec.QueueReply(Attr, 9, Ok, 0x81, 0x00, 0x06);
            keys.SyncExecute();
            Assert.Equal(new ushort[] { 0, 7, 17, 18 }, keys.Keys);
            // Keys returns the same array instance on every read.
            Assert.Same(keys.Keys, keys.Keys);
        }
    }
}
