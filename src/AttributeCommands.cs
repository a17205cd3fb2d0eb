/*
 * Builds and decodes attribute commands for a device protocol. Each concrete command supplies its
 * command code through _Command, and T is the key type that addresses one attribute. Set commands
 * build a parameter buffer that holds the key, a data-type byte, an overwrite flag and the
 * payload, and they turn a typed .NET value into payload bytes. Query commands read the same
 * fields back from a successful response and turn the payload into a typed object. The data-type
 * byte in _datatype drives both conversions, so it must be set before a value is encoded or
 * decoded. A keys query returns a bitmap that is expanded into the list of key numbers it marks.
 */
using System;
using System.Collections.Generic;
using System.Text;

using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.DASLib.Utility;

namespace RALMEDEX.DASLib.Command.SLICE
{
	/// <summary>
	/// Base for every attribute command. Its constructors fix the packet type and command code. It
	/// holds the state shared by set and query commands and converts in both directions between
	/// typed values and payload bytes. T is limited to struct and IConvertible so that a key can be
	/// turned into a 16-bit number with ToUInt16.
	/// </summary>
	public abstract class AttributeCommands<T> : CommandBase where T : struct, IConvertible
	{
		#region Enums
		/// <summary>
		/// The numeric value of each member is written as the command byte. ToString casts that
		/// byte back to this enum to name the command.
		/// </summary>
		protected enum Commands
		{
			Reserved = 0,
			QueryArmAttribute = 1,
			SetArmAttribute = 2,
			QueryArmAttributeKeys = 3,
			QueryUserAttribute = 4,
			SetUserAttribute = 5,
			QueryUserAttributeKeys = 6,
			QuerySystemAttribute = 7,
			SetSystemAttribute = 8,
			QuerySystemAttributeKeys = 9,
			QueryEventAttribute = 10,
            SetEventAttribute = 11,
            QueryEventAttributeKeys = 12,
            SetArmAttributesToDefaults = 13,
            SetUserAttributesToDefaults = 14,
            SetSystemAttributesToDefaults = 15
		}
		#endregion

		/// <summary>
		/// Current attribute key. It is written by the Key setters, or replaced by the key echoed
		/// in a query response.
		/// </summary>
		protected T _key;
		/// <summary>
		/// Overwrite flag kept as a byte: 1 means true and 0 means false. The SetAttribute
		/// constructors also set it to true explicitly.
		/// </summary>
		protected byte _overwrite = 1;
		/// <summary>
		/// Wire data-type code, read as AttributeDataTypes. It selects the branch taken in both
		/// conversion methods.
		/// </summary>
		protected byte _datatype;
		/// <summary>
		/// Payload bytes without the header. It stays null until a value is set or a successful
		/// query response arrives.
		/// </summary>
		protected byte[] _data;

		/// <summary>
		/// Each concrete command returns its code here. The base constructors read it before the
		/// derived constructor body has run, so an override should not depend on state that the
		/// derived constructor sets.
		/// </summary>
		protected abstract Commands _Command
		{
			get;
		}

		protected AttributeCommands(ICommunication sock)
			: base(sock)
		{
			// Marks the packet as an attribute command, then stores the code byte together with
			// its enum name.
			command.Type = CommandPacket.CommandType.Attribute;
			command.SetCommand((byte)_Command, _Command.ToString());
		}

		protected AttributeCommands(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
			command.Type = CommandPacket.CommandType.Attribute;
			command.SetCommand((byte)_Command, _Command.ToString());
		}

		/// <summary>
		/// Reads the command byte back from the packet and prints its Commands name. A byte with no
		/// matching member prints as its number.
		/// </summary>
		public override string ToString()
		{
			return ((Commands)command.GetCommand()).ToString();
		}

		/// <summary>
		/// Encodes value according to _datatype, not according to its runtime type. The scalar
		/// casts are unboxing conversions, so the boxed value must be exactly that type. For
		/// example, a boxed int passed while _datatype is UInt16 throws InvalidCastException. A
		/// null value returns null.
		/// </summary>
		protected byte[] AttributeObjectToByteArray(object value)
		{
			byte[] valueArray = null;
			if (value == null)
			{
				return null;
			}

			AttributeTypes.AttributeDataTypes dataType = (AttributeTypes.AttributeDataTypes)_datatype;
			switch (dataType)
			{
				case AttributeTypes.AttributeDataTypes.UInt8:
					valueArray = ByteConvertor.ToByteArray((Byte)value);
					break;
				case AttributeTypes.AttributeDataTypes.UInt8Star:
					// The caller's array becomes the payload itself; it is not copied.
					valueArray = (Byte[])value;
					break;
				case AttributeTypes.AttributeDataTypes.Int8:
					// Int8 is also unboxed as Byte, so a signed value must already be converted to
					// its byte form. StringToAttributeObject does this with an unchecked cast.
					valueArray = ByteConvertor.ToByteArray((Byte)value);
					break;
				case AttributeTypes.AttributeDataTypes.UInt16:
					valueArray = ByteConvertor.ToByteArray((UInt16)value);
					break;
				case AttributeTypes.AttributeDataTypes.UInt16Star:
					{
						// Each array case allocates the element size times the count and copies
						// element i to offset i times the size. For example, UInt16[] {1, 2} gives
						// 4 bytes, with the second element at offset 2. ByteConvertor decides the
						// byte order.
						UInt16[] valueu16Star = value as UInt16[];
						valueArray = new byte[valueu16Star.Length * 2];
						for (int i = 0; i < valueu16Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valueu16Star[i]), 0, valueArray, i * 2, 2);
						}
					}
					break;

				case AttributeTypes.AttributeDataTypes.Int16:
					valueArray = ByteConvertor.ToByteArray((Int16)value);
					break;
	
				case AttributeTypes.AttributeDataTypes.Int16Star:
					{
						Int16[] valuei16Star = value as Int16[];
						valueArray = new byte[valuei16Star.Length * 2];
						for (int i = 0; i < valuei16Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valuei16Star[i]), 0, valueArray, i * 2, 2);
						}
					}
					break;
				 
				case AttributeTypes.AttributeDataTypes.UInt32:
					valueArray = ByteConvertor.ToByteArray((UInt32)value);
					break;

				case AttributeTypes.AttributeDataTypes.UInt32Star:
					{
						UInt32[] valueu32Star = value as UInt32[];
						// For example, UInt32[] {7, 9} gives 8 bytes, and the 9 starts at offset
						// 4.
						valueArray = new byte[valueu32Star.Length * 4];
						for (int i = 0; i < valueu32Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valueu32Star[i]), 0, valueArray, i * 4, 4);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int32:
					valueArray = ByteConvertor.ToByteArray((Int32)value);
					break;
				case AttributeTypes.AttributeDataTypes.Int32Star:
					{
						Int32[] valuei32Star = value as Int32[];
						valueArray = new byte[valuei32Star.Length * 4];
						for (int i = 0; i < valuei32Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valuei32Star[i]), 0, valueArray, i * 4, 4);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt64:
					valueArray = ByteConvertor.ToByteArray((UInt64)value);
					break;

				case AttributeTypes.AttributeDataTypes.UInt64Star:
					{
						UInt64[] valueu64Star = value as UInt64[];
						valueArray = new byte[valueu64Star.Length * 8];
						for (int i = 0; i < valueu64Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valueu64Star[i]), 0, valueArray, i * 8, 8);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int64:
					valueArray = ByteConvertor.ToByteArray((Int64)value);
					break;
				case AttributeTypes.AttributeDataTypes.Int64Star:
					{
						Int64[] valuei64Star = value as Int64[];
						valueArray = new byte[valuei64Star.Length * 8];
						for (int i = 0; i < valuei64Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valuei64Star[i]), 0, valueArray, i * 8, 8);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float32:
					valueArray = ByteConvertor.ToByteArray((float)value);
					break;

				case AttributeTypes.AttributeDataTypes.Float32Star:
					{
						float[] valuef32Star = value as float[];
						valueArray = new byte[valuef32Star.Length * 4];
						for (int i = 0; i < valuef32Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valuef32Star[i]), 0, valueArray, i * 4, 4);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float64:
					valueArray = ByteConvertor.ToByteArray((double)value);
					break;

				case AttributeTypes.AttributeDataTypes.Float64Star:
					{
						double[] valuef64Star = value as double[];
						valueArray = new byte[valuef64Star.Length * 8];
						for (int i = 0; i < valuef64Star.Length; i++)
						{
							Array.Copy(ByteConvertor.ToByteArray(valuef64Star[i]), 0, valueArray, i * 8, 8);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Ascii:
					// The string is sent as its UTF-8 bytes with no terminating zero added.
					// Decoding removes one trailing zero if the device sends it.
					valueArray = Encoding.UTF8.GetBytes(value as String);
					break;
				case AttributeTypes.AttributeDataTypes.Unicode:
					// Unicode expects a byte array that is already encoded.
					// StringToAttributeObject produces UTF-8 bytes for this type.
					valueArray = value as Byte[];
					break;
				case AttributeTypes.AttributeDataTypes.Bool:
					// A single byte: 1 for true, 0 for false.
					valueArray = ByteConvertor.ToByteArray((bool)value ? (Byte)1 : (Byte)0);
					break;
				case AttributeTypes.AttributeDataTypes.BoolStar:
					{
						// One byte per element: 1 for true, 0 for false.
						bool[] valueBool = (bool[])value;
						valueArray = new byte[valueBool.Length];
						for (int i = 0; i < valueBool.Length; i++)
						{
							valueArray[i] = valueBool[i] ? (Byte)1 : (Byte)0;
						}
					}
					break;
				default:
					// Any other type code is treated as text.
					valueArray = Encoding.UTF8.GetBytes(value as String);
					break;
			}

			return valueArray;
		}

		/// <summary>
		/// Decodes _data according to _datatype. A null or empty payload returns null for every
		/// type before any branch is chosen. The Value getters call this on every read, so each
		/// read decodes again.
		/// </summary>
		protected object ByteArrayToAttributeObject()
		{
			if (_data == null || _data.Length == 0)
			{
				return null;
			}
			object dataObject;

			AttributeTypes.AttributeDataTypes dataType = (AttributeTypes.AttributeDataTypes)_datatype;
			switch (dataType)
			{
				case AttributeTypes.AttributeDataTypes.UInt8:
					// Int8 is returned as the raw byte, the same as UInt8, and is not
					// sign-extended. For example, 0xFF gives 255.
					dataObject = _data[0];
					break;
				case AttributeTypes.AttributeDataTypes.UInt8Star:
					dataObject = _data;
					break;
				case AttributeTypes.AttributeDataTypes.Int8:
					dataObject = _data[0];
					break;
				case AttributeTypes.AttributeDataTypes.UInt16:
					{
						UInt16 intVal;
						// Scalar types are read by ByteConvertor starting at offset 0 of the
						// payload.
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt16Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						// An array payload must hold a whole number of elements. For example, 6
						// bytes give three UInt16 values, while 5 bytes throw.
						if (_data.Length % 2 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 2 != 0", _data.Length));
						}
						UInt16[] valueStar = new UInt16[_data.Length / 2];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 2, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int16:
					{
						Int16 intVal;
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int16Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 2 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 2 != 0", _data.Length));
						}
						Int16[] valueStar = new Int16[_data.Length / 2];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 2, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt32:
					{
						UInt32 intVal;
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt32Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 4 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 4 != 0", _data.Length));
						}
						// For example, 12 bytes give three UInt32 values, with element i read at
						// offset i times 4. A 10-byte payload throws.
						UInt32[] valueStar = new UInt32[_data.Length / 4];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 4, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int32:
					{
						Int32 intVal;
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int32Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 4 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 4 != 0", _data.Length));
						}
						Int32[] valueStar = new Int32[_data.Length / 4];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 4, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt64:
					{
						UInt64 intVal;
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.UInt64Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 8 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 8 != 0", _data.Length));
						}
						UInt64[] valueStar = new UInt64[_data.Length / 8];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 8, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int64:
					{
						Int64 intVal;
						ByteConvertor.Convert(_data, 0, out intVal);
						dataObject = intVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Int64Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 8 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 8 != 0", _data.Length));
						}
						Int64[] valueStar = new Int64[_data.Length / 8];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 8, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float32:
					{
						float fltVal;
						ByteConvertor.Convert(_data, 0, out fltVal);
						dataObject = fltVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float32Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 4 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 4 != 0", _data.Length));
						}
						float[] valueStar = new float[_data.Length / 4];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 4, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float64:
					{
						double fltVal;
						ByteConvertor.Convert(_data, 0, out fltVal);
						dataObject = fltVal;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Float64Star:
					{
						if (_data == null || _data.Length == 0)
						{
							return null;
						}
						if (_data.Length % 8 != 0)
						{
							throw new System.Exception(string.Format("AttributeCommands.ByteArrayToAttributeObject: _data.Length({0}) % 8 != 0", _data.Length));
						}
						double[] valueStar = new double[_data.Length / 8];
						for (int i = 0; i < valueStar.Length; i++)
						{
							ByteConvertor.Convert(_data, i * 8, out valueStar[i]);
						}

						dataObject = valueStar;
					}
					break;
				case AttributeTypes.AttributeDataTypes.Ascii:
					{
						// A payload that is a single zero byte decodes as an empty string.
						if (_data.Length == 1 && _data[0] == 0)
						{
							dataObject = string.Empty;
						}
						else if (_data.Length == 0)
						{
							dataObject = string.Empty;
						}
						else
						{
							// One trailing zero byte is dropped. For example, the bytes 'A', 'B',
							// 0 decode the first two bytes as "AB". Only the last byte is checked,
							// so a zero earlier in the payload stays in the text.
							dataObject = Encoding.UTF8.GetString(_data, 0, _data[_data.Length - 1] == 0 ? _data.Length - 1 : _data.Length);
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Unicode:
					{
						if (_data.Length == 1 && _data[0] == 0)
						{
							dataObject = new byte[0];
						}
						else if (_data.Length == 0)
						{
							dataObject = new byte[0];
						}
						else
						{
							// Returns the payload array itself, so changing the result also
							// changes _data.
							dataObject = _data;
						}
					}
					break;
				case AttributeTypes.AttributeDataTypes.Bool:
					if (_data == null || _data.Length == 0)
					{
						throw new System.Exception("AttributeCommands.ByteArrayToAttributeObject.Bool: _data is null or empty");
					}
					// Only the first byte is read, and any nonzero value means true.
					dataObject = _data[0]==0?false:true;
					break;
				case AttributeTypes.AttributeDataTypes.BoolStar:
					if (_data == null || _data.Length == 0)
					{
						throw new System.Exception("AttributeCommands.ByteArrayToAttributeObject.BoolStar: _data is null or empty");
					}
					int count = _data.Length;
					bool[] bools = new bool[count];
					for (int i = 0; i < count; i++)
					{
						// Each payload byte becomes one bool, and any nonzero byte means true.
						bools[i] = _data[i] == 0 ? false : true;
					}
					dataObject = bools;
					break;
				default:
					// For an unknown type code the raw payload bytes are returned.
					dataObject = _data;
					break;
			}

			return dataObject;
		}

	}

	/// <summary>
	/// Query command: the request carries only the key, and the response carries key, data type and
	/// value. The field positions are virtual so a derived command can move them.
	/// </summary>
	public abstract class QueryAttribute<T> : AttributeCommands<T> where T : struct, IConvertible
	{
		/// <summary>
		/// In the response, the 16-bit key is at offset 0, the data-type byte at 2, and the payload
		/// starts at 3.
		/// </summary>
		protected virtual int KeyPosition { get { return 0; } }
		protected virtual int DatatypePosition { get { return 2; } }
		protected virtual int DataPosition { get { return 3; } }

		protected QueryAttribute(ICommunication sock)
			: base(sock)
		{
			// The request parameter is DatatypePosition bytes long, which is 2 by default. That is
			// exactly enough to hold the 16-bit key.
			command.Parameter = new byte[DatatypePosition];
		}

		protected QueryAttribute(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
			command.Parameter = new byte[DatatypePosition];
		}

		public T Key
		{
			get { return _key; }
			set
			{
				_key = value;
				// Writes the key as a 16-bit number at KeyPosition. For an enum whose value is
				// outside 0 to 65535, ToUInt16 throws OverflowException.
				command.SetParameter(KeyPosition, _key.ToUInt16(null));
			}
		}

		/// <summary>
		/// Length of the payload from the last successful response, or 0 before one arrives.
		/// </summary>
		public UInt16 AttributeValueLength
		{
			get
			{
				if (_data != null)
				{
					return ((UInt16)(_data.Length));
				}
				return 0;
			}
		}

		public AttributeTypes.AttributeDataTypes DataType
		{
			get
			{
				return (AttributeTypes.AttributeDataTypes)_datatype;
			}
		}

		/// <summary>
		/// Decoded afresh from _datatype and _data on every get.
		/// </summary>
		public object Value
		{
			get
			{
				return ByteArrayToAttributeObject();
			}
		}

		/// <summary>
		/// On success, copies the echoed key, the data type and the payload out of the response. On
		/// failure, all three fields keep their previous values, and the receive still completes.
		/// </summary>
		protected override CommandReceiveAction WholePackage()
		{
			if (response.Status == CommandStatus.Success)
			{
				ushort tempKey;
				response.GetParameter(KeyPosition, out tempKey);
				// The echoed ushort is turned back into T. ArmAndEventAttributes and
				// SystemAttributes keys are cast through their own enum type. Any other T gets the
				// raw ushort unboxed directly as T.
				if (!(_key is AttributeTypes.ArmAndEventAttributes))
				{
					if (!(_key is AttributeTypes.SystemAttributes))
					{
						_key = (T)(object)tempKey;
					}
					else
					{
						_key = (T)(object)((AttributeTypes.SystemAttributes)tempKey);
					}
				}
				else
				{
					_key = (T)(object)((AttributeTypes.ArmAndEventAttributes)tempKey);
				}
				response.GetParameter(DatatypePosition, out _datatype);
				// The payload is everything after DataPosition. For example, a 7-byte parameter
				// gives a 4-byte payload. A 3-byte parameter gives an empty payload, which Value
				// decodes as null.
				_data = new byte[response.Parameter.Length - DataPosition];
				System.Buffer.BlockCopy(response.Parameter, DataPosition, _data, 0, _data.Length);
			}
			return CommandReceiveAction.Complete;
		}

		public override void CommandToString(ref List<List<string>> lines)
		{
			base.CommandToString(ref lines);
			lines.Add(new List<string>() {
				String.Format("Key: {0}", Key.ToString())
			});
		}

		/// <summary>
		/// Adds one line with four cells: key, data type, length and decoded value.
		/// </summary>
		public override void ResponseToString(ref List<List<string>> lines)
		{
			base.ResponseToString(ref lines);
			lines.Add(new List<string>());
			int lineIndex = lines.Count - 1;
			lines[lineIndex].Add(String.Format("Key: {0}", Key));
			lines[lineIndex].Add(String.Format("DataType: {0}", DataType));
			lines[lineIndex].Add(String.Format("Length: {0}", AttributeValueLength));
			// Value is decoded twice here, once for the null test and once for the text.
			lines[lineIndex].Add(String.Format("Value: {0}", Value == null ? "[null]" : Value.ToString()));
		}
	}

	/// <summary>
	/// Set command. The request holds the key at offsets 0 to 1, the data type at 2, the overwrite
	/// flag at 3, and the payload from 4. Each header setter writes straight into
	/// command.Parameter. The Value setter rebuilds the buffer and keeps the first DataPosition
	/// bytes.
	/// </summary>
	public abstract class SetAttribute<T> : AttributeCommands<T> where T : struct, IConvertible
	{
		protected virtual int KeyPosition { get { return 0; } }
		protected virtual int DatatypePosition { get { return 2; } }
		protected virtual int OverwritePosition { get { return 3; } }
		protected virtual int DataPosition { get { return 4; } }

		protected SetAttribute(ICommunication sock)
			: base(sock)
		{
			// Starts with a header-only buffer, type UInt8 and overwrite on. The buffer must exist
			// first, because the DataType and Overwrite setters write into it.
			command.Parameter = new byte[DataPosition];
			DataType = AttributeTypes.AttributeDataTypes.UInt8;
			Overwrite = true;
		}

		protected SetAttribute(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
			command.Parameter = new byte[DataPosition];
			DataType = AttributeTypes.AttributeDataTypes.UInt8;
			Overwrite = true;
		}

		/// <summary>
		/// The order matters. DataType must come before Value because encoding reads _datatype.
		/// Value comes last because it resizes the parameter while keeping the header bytes already
		/// written.
		/// </summary>
		public void SetValue(T key, object value, AttributeTypes.AttributeDataTypes datatype, bool overwrite)
		{
			Overwrite = overwrite;
			Key = key;
			DataType = datatype;
			Value = value;
		}

		/// <summary>
		/// The datatype argument is not used: the characters are joined into a string and always
		/// sent as Ascii.
		/// </summary>
		public void SetValue(T key, char[] value, AttributeTypes.AttributeDataTypes datatype, bool overwrite)
		{
			Overwrite = overwrite;
			Key = key;
			DataType = AttributeTypes.AttributeDataTypes.Ascii;
			Value = new String(value);
		}

        /// <summary>
        /// Parses text into the type selected by the current _datatype, using the current culture's
        /// number format. Unicode text becomes its UTF-8 bytes. Any other type not listed gives
        /// null, which makes Value send an empty Blob.
        /// </summary>
        protected object StringToAttributeObject(string s)
        {
            object dataObject;
            switch (DataType)
            {
                case AttributeTypes.AttributeDataTypes.Ascii:
                    dataObject = s;
                    break;
                case AttributeTypes.AttributeDataTypes.Float32:
                    dataObject = float.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.Float64:
                    dataObject = double.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.UInt64:
                    dataObject = UInt64.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.Int64:
                    dataObject = Int64.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.UInt32:
                    dataObject = UInt32.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.Int32:
                    dataObject = Int32.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.Int16:
                    dataObject = Int16.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.UInt16:
                    dataObject = UInt16.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.UInt8:
                    dataObject = Byte.Parse(s);
                    break;
                case AttributeTypes.AttributeDataTypes.Int8:
                    dataObject = unchecked((Byte)sbyte.Parse(s));
                    break;
                case AttributeTypes.AttributeDataTypes.Unicode:
                    dataObject = Encoding.UTF8.GetBytes(s);
                    break;
                default:
                    dataObject = null;
                    break;
            }
            return dataObject;
        }

        /// <summary>
        /// The type comes from the key, and the text is parsed to that type. Parse errors are
        /// thrown here, before the try in the object overload, so they reach the caller unwrapped.
        /// The object overload then sets Overwrite, Key and DataType again.
        /// </summary>
        public void SetValue(T key, string value, bool overwrite)
        {
            Overwrite = overwrite;
            Key = key;
            DataType = GetDataTypeFromKey(Key);
            //get value out of string
            SetValue(key, StringToAttributeObject(value), overwrite);
        }
 
        /// <summary>
        /// The type is chosen from the key, not from the value. An encoding failure, such as a
        /// boxed value of the wrong type, is rethrown as ApplicationException. Its message names
        /// the value and the data type, and the original exception is kept as the inner exception.
        /// </summary>
        public void SetValue(T key, object value, bool overwrite)
        {
            Overwrite = overwrite;
            Key = key;
            DataType = GetDataTypeFromKey(Key);
            try
            {
                Value = value;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Could not set value to " + (value != null ? value.ToString() : null )+ " with data type " + DataType.ToString(), e);
            }
        }

		/// <summary>
		/// Sends the characters as Ascii text. An encoding failure is wrapped in
		/// ApplicationException in the same way as the object overload.
		/// </summary>
		public void SetValue(T key, char[] value, bool overwrite)
		{
			Overwrite = overwrite;
			Key = key;
			DataType = AttributeTypes.AttributeDataTypes.Ascii;
			try
			{
				Value = new String(value);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Could not set value to " + value + " with data type " + DataType.ToString(), e);
			}
		}

		/// <summary>
		/// Finds the data type for key from its enum type and also stores it through DataType, so
		/// the header byte is written as a side effect. A key of any type not listed, including
		/// plain UInt16, gets UInt8.
		/// </summary>
		public AttributeTypes.AttributeDataTypes GetDataTypeFromKey(T key)
		{
			if (key is AttributeTypes.ArmAndEventAttributes)
			{
				bool foundDataType = true;
				if (foundDataType)
				{
					try
					{
						int keyVal;
						// If the key's string form parses as an integer of 3000 or more, Unicode
						// is chosen and the table lookup below is skipped. Otherwise the table
						// lookup decides.
						if (Int32.TryParse(key.ToString(), out keyVal))
						{
							if (keyVal >= 3000)
							{
								DataType = AttributeTypes.AttributeDataTypes.Unicode; //serial number, firmware version and config name 
																																			//are all strings, 
																																			//so their keys start at 3000
	
								foundDataType = false;
							}
						}
					}
					catch
					{
					}
				}
				if (foundDataType){
					DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.ArmAndEventAttributes)(object)key);
        }
			}
			else if (key is AttributeTypes.SliceUserAttributes)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SliceUserAttributes)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE2)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE2)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE6)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE6)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE6AIR)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE6AIR)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE6ABR)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE6ABR)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesTSRAIR)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesTSRAIR)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICETC)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICETC)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICEPRODB)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICEPRODB)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE6DB)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE6DB)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesSLICE6DB3)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesSLICE6DB3)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributesPowerPro)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributesPowerPro)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_Bridge_SLICE2)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_Bridge_SLICE2)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_Bridge)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_Bridge)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_BridgeSlice6)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_BridgeSlice6)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_BridgeSTC)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_BridgeSTC)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_BridgeSlice6ABR)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_BridgeSlice6ABR)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_BridgeTSRAir)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_BridgeTSRAir)(object)key);
      }
			else if (key is AttributeTypes.SystemAttributes_BridgeSlice6Air)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_BridgeSlice6Air)(object)key);
			}
      else if ( key is AttributeTypes.SystemAttributes_Bridge_SLICE2_GEN3 )
      {
        DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_Bridge_SLICE2_GEN3)(object)key);
      }			
			else if (key is AttributeTypes.SystemAttributes_IEPE)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_IEPE)(object)key);
			}
			else if (key is AttributeTypes.SystemAttributes_Bridge_SLICE_TOM)
			{
				DataType = AttributeTypes.GetAttributeDataTypesEnum((AttributeTypes.SystemAttributes_Bridge_SLICE_TOM)(object)key);
			}
			else
			{
				DataType = AttributeTypes.AttributeDataTypes.UInt8;
			}

			return DataType;
		}

		/// <summary>
		/// Same steps as the first SetValue overload, with the arguments in a different order.
		/// </summary>
		public void SetValue_Test(T key, AttributeTypes.AttributeDataTypes t, object value, bool overwrite)
		{
			Overwrite = overwrite;
			Key = key;
			DataType = t;
			Value = value;
		}

		/// <summary>
		/// Every assignment writes the key's 16-bit value into the request at KeyPosition straight
		/// away.
		/// </summary>
		protected T Key
		{
			get { return _key; }
			set
			{
				_key = value;
				command.SetParameter(KeyPosition, _key.ToUInt16(null));
			}
		}

		/// <summary>
		/// Length of the payload last encoded, or 0 after a null value.
		/// </summary>
		public UInt16 AttributeValueLength
		{
			get
			{
				if (_data != null)
				{
					return ((UInt16)(_data.Length));
				}
				return 0;
			}
		}

		/// <summary>
		/// The setter writes the code byte into the request at DatatypePosition straight away.
		/// </summary>
		protected AttributeTypes.AttributeDataTypes DataType
		{
			get
			{
				return (AttributeTypes.AttributeDataTypes)_datatype;
			}
			set
			{
				_datatype = (byte)value;
				command.SetParameter(DatatypePosition, _datatype);
			}
		}

		/// <summary>
		/// Any nonzero stored byte reads as true. The setter writes 1 or 0 at OverwritePosition.
		/// </summary>
		protected bool Overwrite
		{
			get
			{
				if (_overwrite == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				_overwrite = (byte)(value ? 1 : 0);
				command.SetParameter(OverwritePosition, _overwrite);
			}
		}

		/// <summary>
		/// The getter decodes the current _data. The setter re-encodes the payload and resizes the
		/// request to the header plus the payload. For example, a UInt32 value makes the parameter
		/// 4 + 4 = 8 bytes.
		/// </summary>
		protected object Value
		{
			get
			{
				return ByteArrayToAttributeObject();
			}
			set
			{
				byte[] newArray = null;
				if (value == null)
				{
					//overwrite no value given
					_data = null;
					// A null value sends no payload: the header is kept, _data is cleared, and the
					// length reads 0.
					newArray = new byte[DataPosition];
					Buffer.BlockCopy(command.Parameter, 0, newArray, 0, DataPosition);
					command.Parameter = newArray;
					// Done after the buffer is replaced, so the Blob code is written into the new
					// parameter.
					DataType = AttributeTypes.AttributeDataTypes.Blob;
				}
				else
				{
					//overwrite with value given
					_data = AttributeObjectToByteArray(value);
					// The new buffer is sized from the encoded payload, and the old header bytes
					// are copied in before the payload is appended.
					newArray = new byte[DataPosition + _data.Length];
					Buffer.BlockCopy(command.Parameter, 0, newArray, 0, DataPosition);
					command.Parameter = newArray;

					Buffer.BlockCopy(_data, 0, command.Parameter, DataPosition, _data.Length);
				}
			}
		}

		/// <summary>
		/// Adds one line with four cells: key, data type, length and overwrite flag.
		/// </summary>
		public override void CommandToString(ref List<List<string>> lines)
		{
			base.CommandToString(ref lines);
			lines.Add(new List<string>(4));
			int lineIndex = lines.Count - 1;
			lines[lineIndex].Add(String.Format("Key: {0}", Key));
			lines[lineIndex].Add(String.Format("DataType: {0}", DataType));
			lines[lineIndex].Add(String.Format("Length: {0}", AttributeValueLength));
			lines[lineIndex].Add(String.Format("Overwrite: {0}", Overwrite));
		}

	}

	/// <summary>
	/// Keys query: T is plain UInt16, and the response parameter is a bitmap of the keys present.
	/// </summary>
	public abstract class QueryAttributeKeys : AttributeCommands<UInt16>
	{
		/// <summary>
		/// Raw bitmap from the last successful response.
		/// </summary>
		byte[] _toc;
		/// <summary>
		/// Key list built from _toc on first read and then cached.
		/// </summary>
		List<UInt16> _keys;

		/// <summary>
		/// Expands the bitmap on first read and caches the result. Bit j of byte i stands for key i
		/// times 8 plus j. For example, {0x05, 0x80} gives keys 0, 2 and 15. Returns null until a
		/// successful response has arrived.
		/// </summary>
		public List<UInt16> Keys
		{
			get
			{
				if ((_toc != null) && (_keys == null))
				{
					_keys = new List<UInt16>();
					UInt16 i16 = 0;
					for (int i = 0; i < _toc.Length; i++)
					{
						for (int j = 0; j < 8; j++)
						{
							if ((_toc[i] & (1 << j)) != 0)
							{
								_keys.Add(i16);
							}
							i16++;
						}
					}
				}
				return _keys;
			}
		}

		protected QueryAttributeKeys(ICommunication sock)
			: base(sock)
		{ }

		protected QueryAttributeKeys(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{ }

		/// <summary>
		/// On success, the whole response parameter is copied as the bitmap. On failure nothing
		/// changes.
		/// </summary>
		protected override CommandReceiveAction WholePackage()
		{
			if (response.Status == CommandStatus.Success)
			{
				_toc = new byte[response.Parameter.Length];
				System.Buffer.BlockCopy(response.Parameter, 0, _toc, 0, _toc.Length);
			}
			return CommandReceiveAction.Complete;
		}

		/// <summary>
		/// Adds one line with the key count, or [null] if no bitmap has been received.
		/// </summary>
		public override void ResponseToString(ref List<List<string>> lines)
		{
			base.ResponseToString(ref lines);
			lines.Add(new List<string>() {
				String.Format("Keys.Count: {0}", Keys == null ? "[null]" : Keys.Count.ToString())
			});
		}
	}
}
