/*
 * Builds the request parameter blocks and decodes the replies for a set of QA and utility device
 * commands: switch, DAC and gain get/set, anti-alias filter cutoff, raw flash read and write, a
 * flash self-test, and a lookup of an event's physical flash address. Each class names its command
 * through _Command and sizes command.Parameter in its constructors. Its property setters store a
 * backing field and also write that value into the parameter array at a fixed offset, so a write
 * lands only in the array that exists when the setter runs; replacing command.Parameter later
 * discards it. When a reply arrives, the WholePackage overrides read values out of
 * response.Parameter only when response.Status is Success, then return Complete; classes without
 * one leave the reply to the base class. CommandToString and ResponseToString call the base
 * version first, then append one list of strings per display line.
 */
using System;
using System.Collections.Generic;

namespace RALMEDEX.DASLib.Command.SLICE
{
   /// <summary>
   /// Asks for the current setting of one switch. The switch is identified by switch, port and pin
   /// bytes in a 3-byte request, and the answer lands in Setting.
   /// </summary>
   public class QuerySwitchImmediate : QAandUtilityCommands
   {
      /// <summary>
      /// Only WholePackage fills this field; no property setter writes it.
      /// </summary>
      private byte _setting;
      private byte _Switch;
      private byte _Port;
      private byte _Pin;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.QuerySwitchImmediate; }
      }

      public byte Switch
      {
         get { return _Switch; }
         // The value is kept in the field for display and written as the same byte into the
         // request slot, so whatever is set before sending is what goes out.
         set { _Switch = value; command.SetParameter(POSITION0, value); }
      }

      /// <summary>
      /// This label is used only for display and never reaches the request bytes. When it is null
      /// or blank, ResponseToString shows the numeric switch value instead.
      /// </summary>
      public string SwitchText
      {
         set;
         private get;
      }

      /// <summary>
      /// Read-only: it reflects the last reply, or 0 after a failed one.
      /// </summary>
      public byte Setting
      {
         get { return _setting; }

      }

      public byte Port
      {
         get { return _Port; }
         set { _Port = value; command.SetParameter(POSITION1, value); }
      }

      public byte Pin
      {
         get { return _Pin; }
         set { _Pin = value; command.SetParameter(POSITION2, value); }
      }

      /// <summary>
      /// Both constructors size the request to three bytes, one each for switch, port and pin, so
      /// the setters have slots to write into.
      /// </summary>
      public QuerySwitchImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[3]; }

      public QuerySwitchImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[3]; }

      /// <summary>
      /// On success, reads the setting byte from the reply's first slot; any other status forces
      /// Setting to 0. A 0 on its own therefore cannot tell a failed query from a real zero
      /// setting, so check response.Status to tell them apart.
      /// </summary>
      protected override CommandReceiveAction WholePackage()
      {
         if (response.Status == CommandStatus.Success)
         {
            response.GetParameter(POSITION0, out _setting);
         }
         else
         {
            _setting = 0;
         }
         return CommandReceiveAction.Complete;
      }
      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         // Prints the backing fields, which match what the setters wrote into the request.
         lines.Add(new List<string>() { string.Format("Switch: {0}, Port: {1}, Pin: {2}", _Switch, _Port, _Pin) });
      }

      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         string switchText = this.SwitchText;
         // Example: with SwitchText unset and Switch 5, the line shows 5; with SwitchText set to a
         // label, it shows the label.
         if(string.IsNullOrWhiteSpace(switchText))
         {
            switchText = this._Switch.ToString();
         }
         lines.Add(new List<string>() { string.Format("DeviceID: {0}, Switch{1}, Setting: {2}", this.DeviceID, switchText, this.Setting) });
      }
   }

   /// <summary>
   /// Sets one switch using a 4-byte request laid out as switch, setting, port, pin. No reply field
   /// is decoded here, so reply handling stays with the base class.
   /// </summary>
   public class SetSwitchImmediate : QAandUtilityCommands
   {
      byte _Switch;
      byte _Setting;
      byte _Port;
      byte _Pin;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.SetSwitchImmediate; }
      }

      public byte Switch
      {
         get { return _Switch; }
         set { _Switch = value; command.SetParameter(POSITION0, value); }
      }

      /// <summary>
      /// Used only for display in CommandToString, with the same fallback to the switch number when
      /// null or blank.
      /// </summary>
      public string SwitchText
      {
         private get;
         set;
      }

      /// <summary>
      /// Write-only, so CommandToString reads _Setting directly.
      /// </summary>
      public byte Setting
      {
         set { _Setting = value; command.SetParameter(POSITION1, value); }
      }

      public byte Port
      {
         get { return _Port; }
         set { _Port = value; command.SetParameter(POSITION2, value); }
      }

      public byte Pin
      {
         get { return _Pin; }
         // The pin goes in the fourth byte, index 3, after the switch, setting and port slots. The
         // array is only 4 long, so this is its last byte.
         set { _Pin = value; command.SetParameter(3, value); }
      }

      /// <summary>
      /// Both constructors allocate the four bytes that Switch, Setting, Port and Pin write into.
      /// </summary>
      public SetSwitchImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[4]; }

      public SetSwitchImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[4]; }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         string switchText = this.SwitchText;
         if (string.IsNullOrWhiteSpace(switchText))
         {
            switchText = this._Switch.ToString();
         }
         lines.Add(new List<string>() { string.Format("DeviceID: {0}, Switch: {1}, Setting: {2}, Port: {3}, Pin: {4}", this.DeviceID, switchText, this._Setting, this._Port, this._Pin) });
      }

      /// <summary>
      /// Adds nothing beyond the base lines, since this command decodes no reply values.
      /// </summary>
      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
      }
   }

   /// <summary>
   /// Reads the current 16-bit value of one DAC. The request is just the DAC number, one byte long.
   /// </summary>
   public class QueryDACImmediate : QAandUtilityCommands
   {
      const int DACPosition = 0;
      /// <summary>
      /// In the reply the value starts at offset 1, not 0. The request uses only DACPosition, and
      /// CommandParameterLength keeps it one byte long.
      /// </summary>
      const int ValuePosition = 1;
      const int CommandParameterLength = 1;

      byte _dac;
      /// <summary>
      /// Set only from a reply, never by the caller.
      /// </summary>
      UInt16 _value;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.QueryDACImmediate; }
      }

      public byte DAC
      {
         get { return _dac; }
         set
         {
            _dac = value;
            command.SetParameter(DACPosition, _dac);
         }
      }

      public UInt16 Value
      {
         get { return _value; }
      }

      public QueryDACImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[CommandParameterLength]; } // 0:DAC

      public QueryDACImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[CommandParameterLength]; } // 0:DAC

      /// <summary>
      /// On success, reads a UInt16 from reply offset 1, in whatever byte order
      /// response.GetParameter uses. Any failure resets Value to 0.
      /// </summary>
      protected override CommandReceiveAction WholePackage()
      {
         if (response.Status == CommandStatus.Success)
         {
            response.GetParameter(ValuePosition, out _value);
         }
         else
         {
            _value = 0;
         }
         return CommandReceiveAction.Complete;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         // "Address" here labels the device ID, not a memory address.
         lines.Add(new List<string>() { string.Format("Address: {0}, DAC: {1}", this.DeviceID, this.DAC) });
      }

      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         lines.Add(new List<string>() { string.Format("Value: {0}", this.Value) });
      }
   }

   /// <summary>
   /// Sets one DAC to a 16-bit value. The 3-byte request has the DAC number at offset 0 and the
   /// value in bytes 1 and 2, which is why CommandParameterLength is 1 + 2 = 3.
   /// </summary>
   public class SetDACImmediate : QAandUtilityCommands
   {
      const int DACPosition = 0;
      const int ValuePosition = 1;
      const int CommandParameterLength = 3;

      byte _dac;
      UInt16 _value;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.SetDACImmediate; }
      }

      public byte DAC
      {
         get { return _dac; }
         set
         {
            _dac = value;
            command.SetParameter(DACPosition, _dac);
         }
      }

      public UInt16 Value
      {
         get { return _value; }
         // The getter returns what was set, not what the device reports, because no reply is
         // decoded for this command.
         set
         {
            _value = value;
            // The UInt16 argument selects the two-byte write, filling offsets 1 and 2.
            command.SetParameter(ValuePosition, _value);
         }
      }

      public SetDACImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[CommandParameterLength]; }

      public SetDACImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[CommandParameterLength]; }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Address: {0}, DAC: {1}, Value: {2}", DeviceID, DAC, Value) });
      }
   }

   /// <summary>
   /// Asks for the gain step of one channel: one request byte for the channel, one reply byte read
   /// into GainStep.
   /// </summary>
   public class QueryGainImmediate : QAandUtilityCommands
   {
      byte _channel;
      byte _gainstep;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.QueryGainImmediate; }
      }

      public byte Channel
      {
         get { return _channel; }
         set { _channel = value; command.SetParameter(POSITION0, value); }
      }

      /// <summary>
      /// Read-only; it changes only when WholePackage processes a reply.
      /// </summary>
      public byte GainStep
      {
         get { return _gainstep; }
      }

      public QueryGainImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[1]; } // 0:channel

      public QueryGainImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[1]; } // 0:channel

      /// <summary>
      /// As in the switch and DAC queries, an error status resets GainStep to 0.
      /// </summary>
      protected override CommandReceiveAction WholePackage()
      {
         if (response.Status == CommandStatus.Success)
         {
            response.GetParameter(POSITION0, out _gainstep);
         }
         else
         {
            _gainstep = 0;
         }
         return CommandReceiveAction.Complete;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Address: {0}, Channel: {1}", this.DeviceID, this.Channel) });
      }

      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         lines.Add(new List<string>() { string.Format("GainStep: {0}", this.GainStep) });
      }
   }

   /// <summary>
   /// Sets a channel's gain step with a two-byte request, channel then gain step.
   /// </summary>
   public class SetGainImmediate : QAandUtilityCommands
   {
      byte _Channel;
      byte _GainStep;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.SetGainImmediate; }
      }

      /// <summary>
      /// Channel and GainStep are write-only, so CommandToString prints their backing fields.
      /// </summary>
      public byte Channel
      {
         set { _Channel = value; command.SetParameter(POSITION0, value); }
      }

      public byte GainStep
      {
         set { _GainStep = value; command.SetParameter(POSITION1, value); }
      }

      public SetGainImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[2]; }

      public SetGainImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[2]; }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Address: {0}, Channel: {1}, GainStep: {2}", this.DeviceID, this._Channel, this._GainStep) });
      }
   }

   /// <summary>
   /// Sends an anti-alias filter cutoff as a single float. On success it reads a float back from
   /// the same offset of the reply into FrequencyHz.
   /// </summary>
   public class SetAAFilterImmediate : QAandUtilityCommands
   {
      float _frequency;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.SetAAFilterImmediate; }
      }

      public float FrequencyHz
      {
         get { return _frequency; }
         set { _frequency = value; command.SetParameter(POSITION0, _frequency); }
      }

      /// <summary>
      /// Four bytes hold exactly one float.
      /// </summary>
      public SetAAFilterImmediate(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      { command.Parameter = new byte[4]; }

      public SetAAFilterImmediate(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      { command.Parameter = new byte[4]; }

      /// <summary>
      /// The ref read overwrites the requested cutoff with the value in the reply, so after success
      /// FrequencyHz shows the device's value. On failure it keeps the requested value instead of
      /// being reset, unlike the switch, DAC and gain queries.
      /// </summary>
      protected override CommandReceiveAction WholePackage()
      {
         if (response.Status == CommandStatus.Success)
         {
            response.GetParameter(POSITION0, ref _frequency);
         }
         return CommandReceiveAction.Complete;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Cutoff Frequency Hz: {0}", this.FrequencyHz) });
      }
      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         // Prints the same property as CommandToString, but by now it may hold the value read from
         // the reply.
         lines.Add(new List<string>() { string.Format("Cutoff Frequency Hz: {0}", this.FrequencyHz) });
      }
   }

   /// <summary>
   /// Reads a block of raw flash from card A or B. The 13-byte request has the card selector at 0,
   /// a 64-bit address at 1 to 8 and a 32-bit length at 9 to 12. The reply repeats the length at
   /// offset 9 and carries the data from offset 13 onward.
   /// </summary>
   public class ReadArbitraryFlash : QAandUtilityCommands
   {
      const int WhichCardPosition = 0;
      const int AddressPosition = 1;
      const int LengthPosition = 9;
      const int CommandParameterLength = 1 + 8 + 4;

      byte _whichCard;
      UInt64 _address;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.ReadArbitraryFlash; }
      }

      /// <summary>
      /// Serves two roles: before sending, its size is the requested length; after a successful
      /// reply, it holds the bytes that were read.
      /// </summary>
      public byte[] Data
      {
         get;
         private set;
      }

      public bool CardA
      {
         // True selects card A (byte 0) and false selects card B (byte 1). Any nonzero byte reads
         // back as B, but the setter writes only 0 or 1.
         get { return _whichCard == 0; }
         set { _whichCard = value ? (byte)0 : (byte)1; command.SetParameter(WhichCardPosition, _whichCard); }
      }

      /// <summary>
      /// Derived from Data, so it reads 0 while Data is null and follows any later change to Data.
      /// </summary>
      public UInt32 Length
      {
         get
         {
            if (Data == null)
            {
               return 0;
            }
            return (UInt32)Data.Length;
         }
         set
         {
            // Setting Length allocates a zeroed Data of that size. Data.Length is an int, so the
            // int overload of SetParameter writes the count into the length slot.
            Data = new byte[value];
            command.SetParameter(LengthPosition, Data.Length);
         }
      }

      public UInt64 Address
      {
         get { return _address; }
         set { _address = value; command.SetParameter(AddressPosition, _address); }
      }

      public ReadArbitraryFlash(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      {
         // Allocates the 13-byte request first, then writes address 0 and card A into it. The
         // length bytes stay zero until Length is set.
         command.Parameter = new byte[CommandParameterLength];
         Data = null;
         Address = 0;
         CardA = true;
      }

      public ReadArbitraryFlash(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      {
         command.Parameter = new byte[CommandParameterLength];
         Data = null;
         Address = 0;
         CardA = true;
      }

      protected override CommandReceiveAction WholePackage()
      {
         // Example: a reply with length 4 at offset 9 copies response.Parameter[13] through [16]
         // into a new 4-byte buffer. The reply must hold at least 13 + length bytes.
         if (response.Status == CommandStatus.Success)
         {
            UInt32 length;
            response.GetParameter(LengthPosition, out length);
            byte[] buffer = new byte[length];
            for (int i = 0; i < length; i++)
            {
               buffer[i] = response.Parameter[CommandParameterLength + i];
            }
            // Order matters here. Setting Length replaces Data with a blank array, so Data must be
            // assigned afterwards or the copied bytes would be lost. Length also rewrites the
            // request's length field with the reply's value.
            Length = length;
            Data = buffer;
         }
         return CommandReceiveAction.Complete;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Address: {0}, Length: {1}, Card: {2}", this.Address, this.Length, this.CardA ? "A" : "B") });
      }

      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         lines.Add(new List<string>() { string.Format("Length: {0}", this.Length) });
      }
   }

   /// <summary>
   /// Writes raw bytes to flash at a 64-bit address. The request is a 12-byte header, address at 0
   /// to 7 and 32-bit length at 8 to 11, followed by the data itself, so the array's size changes
   /// with Data.
   /// </summary>
   public class WriteArbitraryFlash : QAandUtilityCommands
   {
      byte[] _data;
      UInt64 _address;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.WriteArbitraryFlash; }
      }

      public byte[] Data
      {
         get { return _data; }
         // The parameter array is rebuilt to fit the data. The old 12-byte header is copied first
         // so that the address already written in bytes 0 to 7 survives the resize.
         set
         {
            byte[] buffer;
            if (value != null)
            {
               // Example: 100 data bytes give a 112-byte array, 12 for the header and 100 for the
               // data.
               buffer = new byte[value.Length + 8 + 4];
            }
            else
            {
               buffer = new byte[8 + 4];
            }
            // Math.Min keeps the copy inside the old array if it is ever shorter than 12 bytes.
            Array.Copy(command.Parameter, buffer, Math.Min(command.Parameter.Length, 8 + 4));
            command.Parameter = buffer;
            _data = value;
            // With null data only the 12-byte header is kept, with length 0.
            command.SetParameter(8, Length);
            if (_data != null)
            {
               // The data is written right after the header, starting at offset 12.
               command.SetParameter(8 + 4, _data);
            }
         }
      }

      /// <summary>
      /// Derived from Data rather than stored, so it always matches the length field that the Data
      /// setter wrote.
      /// </summary>
      public UInt32 Length
      {
         get
         {
            if (_data != null)
            {
               return (UInt32)_data.Length;
            }
            return 0;
         }
      }

      public UInt64 Address
      {
         get { return _address; }
         // Writes into the header, which the Data setter preserves, so Address and Data may be set
         // in either order.
         set { _address = value; command.SetParameter(0, _address); }
      }

      public WriteArbitraryFlash(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      {
         Data = null;
         Address = 0;
         // This last assignment replaces the parameter array with a fresh 12-byte header, so the
         // writes made by the two setters above do not carry over into it.
         command.Parameter = new byte[8 + 4];
      }

      public WriteArbitraryFlash(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      {
         Data = null;
         Address = 0;
         command.Parameter = new byte[8 + 4];
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("Address: {0}, Length: {1}", this.Address, this.Length) });
      }
   }

   /// <summary>
   /// Starts a flash self-test described by a 33-byte parameter block. Each property owns a fixed
   /// offset: test type at 0, then 32-bit and 16-bit counts from 1 to 24, and eight one-byte flags
   /// at 25 to 32.
   /// </summary>
   public class SelfTestFlash : QAandUtilityCommands
   {
      /// <summary>
      /// Both constructors write these defaults. 1024 * 8 = 8192 fits the UInt16 fields, whose
      /// limit is 65535.
      /// </summary>
      const UInt32 DefaultBlocksToTest = 20000;
      const byte DefaultTestType = 0;
      const UInt32 DefaultBlocksPerMBW = 1024;
      /// <summary>
      /// 1024 * 80 = 81920.
      /// </summary>
      const UInt32 DefaultPreErase = 1024 * 80;
      const UInt16 DefaultAU_WriteSize = 1024 * 8;
      const UInt16 DefaultAU_PreErase = 1024 * 8;
      const UInt16 DefaultMagicBlocks = 1024 * 8;
      const UInt16 DefaultEventSkipBlocks = 1024;
      const UInt32 DefaultLongDelay = 100000;
      const byte DefaultFirstDualErase = 1;
      const byte DefaultDualPreEraseGarbageWrite = 1;
      const byte DefaultSecondDualErase = 1;
      const byte DefaultPreEraseGarbageWriteA = 1;
      const byte DefaultPreEraseGarbageWriteB = 0;
      const byte DefaultPreWritePreErase = 1;
      const byte DefaultDoFlashClear = 1;
      const byte DefaultWriteTillDelay = 0;

      /// <summary>
      /// Each field mirrors the bytes its property writes, so the display methods can print them
      /// without decoding the array.
      /// </summary>
      byte _testtype;
      UInt32 _blocks;
      UInt32 _blocksPerMBW;
      UInt32 _preErase;
      UInt16 _auWriteSize;
      UInt16 _auPreErase;
      UInt16 _magicBlocks;
      UInt16 _eventSkipBlocks;
      UInt32 _longDelay;
      byte _firstDualErase;
      byte _dualPreEraseGarbageWrite;
      byte _secondDualErase;
      byte _preEraseGarbageWriteA;
      byte _preEraseGarbageWriteB;
      byte _preWritePreErase;
      byte _doFlashClear;
      byte _writeTillDelay;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.SelfTestFlash; }
      }

      public byte TestType
      {
         get { return _testtype; }
         set { _testtype = value; command.SetParameter(POSITION0, _testtype); }
      }

      public UInt32 BlocksToTest
      {
         get { return _blocks; }
         // Offsets are literal numbers, each equal to the previous offset plus the previous
         // field's width: 1 + 4 = 5, 5 + 4 = 9, 9 + 4 = 13, 13 + 2 = 15, and so on up to 32.
         // Changing a field's type means shifting every later offset and the 33-byte size.
         set { _blocks = value; command.SetParameter(1, _blocks); }
      }

      public UInt32 BlocksPerMBW
      {
         get { return _blocksPerMBW; }
         set { _blocksPerMBW = value; command.SetParameter(5, _blocksPerMBW); }
      }

      public UInt32 PreErase
      {
         get { return _preErase; }
         set { _preErase = value; command.SetParameter(9, _preErase); }
      }

      public UInt16 AU_WriteSize
      {
         get { return _auWriteSize; }
         set { _auWriteSize = value; command.SetParameter(13, _auWriteSize); }
      }
      public UInt16 AU_PreErase
      {
         get { return _auPreErase; }
         set { _auPreErase = value; command.SetParameter(15, _auPreErase); }
      }

      public UInt16 MagicBlocks
      {
         get { return _magicBlocks; }
         set { _magicBlocks = value; command.SetParameter(17, _magicBlocks); }
      }

      public UInt16 EventSkipBlocks
      {
         get { return _eventSkipBlocks; }
         set { _eventSkipBlocks = value; command.SetParameter(19, _eventSkipBlocks); }
      }

      public UInt32 LongDelay
      {
         get { return _longDelay; }
         set { _longDelay = value; command.SetParameter(21, _longDelay); }
      }

      public byte FirstDualErase
      {
         get { return _firstDualErase; }
         set { _firstDualErase = value; command.SetParameter(25, _firstDualErase); }
      }

      public byte DualPreEraseGarbageWrite
      {
         get { return _dualPreEraseGarbageWrite; }
         set { _dualPreEraseGarbageWrite = value; command.SetParameter(26, _dualPreEraseGarbageWrite); }
      }

      public byte SecondDualErase
      {
         get { return _secondDualErase; }
         set { _secondDualErase = value; command.SetParameter(27, _secondDualErase); }
      }

      public byte PreEraseGarbageWriteA
      {
         get { return _preEraseGarbageWriteA; }
         set { _preEraseGarbageWriteA = value; command.SetParameter(28, _preEraseGarbageWriteA); }
      }

      public byte PreEraseGarbageWriteB
      {
         get { return _preEraseGarbageWriteB; }
         set { _preEraseGarbageWriteB = value; command.SetParameter(29, _preEraseGarbageWriteB); }
      }

      public byte PreWritePreErase
      {
         get { return _preWritePreErase; }
         set { _preWritePreErase = value; command.SetParameter(30, _preWritePreErase); }
      }

      public byte DoFlashClear
      {
         get { return _doFlashClear; }
         set { _doFlashClear = value; command.SetParameter(31, _doFlashClear); }
      }

      public byte WriteTillDelay
      {
         get { return _writeTillDelay; }
         set { _writeTillDelay = value; command.SetParameter(32, _writeTillDelay); }
      }

      public SelfTestFlash(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      {
         // Allocates all 33 bytes, then runs every setter with its default so the block and the
         // fields agree from the start. The order of the setters does not matter, because each
         // writes only its own offset.
         command.Parameter = new byte[33];
         BlocksToTest = DefaultBlocksToTest;
         TestType = DefaultTestType;
         BlocksPerMBW = DefaultBlocksPerMBW;
         PreErase = DefaultPreErase;
         AU_WriteSize = DefaultAU_WriteSize;
         AU_PreErase = DefaultAU_PreErase;
         MagicBlocks = DefaultMagicBlocks;
         EventSkipBlocks = DefaultEventSkipBlocks;
         LongDelay = DefaultLongDelay;
         FirstDualErase = DefaultFirstDualErase;
         DualPreEraseGarbageWrite = DefaultDualPreEraseGarbageWrite;
         SecondDualErase = DefaultSecondDualErase;
         PreEraseGarbageWriteA = DefaultPreEraseGarbageWriteA;
         PreEraseGarbageWriteB = DefaultPreEraseGarbageWriteB;
         PreWritePreErase = DefaultPreWritePreErase;
         DoFlashClear = DefaultDoFlashClear;
         WriteTillDelay = DefaultWriteTillDelay;
       }

      public SelfTestFlash(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      {
         // Same defaults as the other constructor; both lists have to be changed together.
         command.Parameter = new byte[33];
         BlocksToTest = DefaultBlocksToTest;
         TestType = DefaultTestType;
         BlocksPerMBW = DefaultBlocksPerMBW;
         PreErase = DefaultPreErase;
         AU_WriteSize = DefaultAU_WriteSize;
         AU_PreErase = DefaultAU_PreErase;
         MagicBlocks = DefaultMagicBlocks;
         EventSkipBlocks = DefaultEventSkipBlocks;
         LongDelay = DefaultLongDelay;
         FirstDualErase = DefaultFirstDualErase;
         DualPreEraseGarbageWrite = DefaultDualPreEraseGarbageWrite;
         SecondDualErase = DefaultSecondDualErase;
         PreEraseGarbageWriteA = DefaultPreEraseGarbageWriteA;
         PreEraseGarbageWriteB = DefaultPreEraseGarbageWriteB;
         PreWritePreErase = DefaultPreWritePreErase;
         DoFlashClear = DefaultDoFlashClear;
         WriteTillDelay = DefaultWriteTillDelay;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         // The sequence number is padded to eight digits, so 42 prints as 00000042.
         lines.Add(new List<string>() { "-> SelfTestFlash [" + command.SequenceNumber.ToString("00000000") + "]" });
         lines.Add(new List<string>() { string.Format("    Blocks to test: {0}, test type: {1}, blocks per mbw: {2}", this.BlocksToTest, this.TestType, this.BlocksPerMBW) });
         lines.Add(new List<string>() { string.Format("    PreErase: {0}, AU Write Size: {1}, AU_PreErase: {2}, Magic Blocks: {3}, EventSkipBlocks: {4}", this.PreErase, this.AU_WriteSize, this.AU_PreErase, this.MagicBlocks, this.EventSkipBlocks) });
         lines.Add(new List<string>() { string.Format("    FirstDualErase: {0}, DualPreEraseGarbageWrite: {1}, SecondDualErase: {2}", this.FirstDualErase, this.DualPreEraseGarbageWrite, this.SecondDualErase) });
         lines.Add(new List<string>() { string.Format("    PreEraseGarbageWriteA: {0}, PreEraseGarbageWriteB: {1}, PreWritePreErase: {2}", this.PreEraseGarbageWriteA, this.PreEraseGarbageWriteB, this.PreWritePreErase) });
         lines.Add(new List<string>() { string.Format("    LongDelay: {0}, WriteTillDelay: {1}", this.LongDelay, this.WriteTillDelay) });
      }
      /// <summary>
      /// The reply has no decoded fields, so after the reply and its status this prints the same
      /// parameter lines as the request.
      /// </summary>
      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         lines.Add(new List<string>() { "-> SelfTestFlash [" + command.SequenceNumber.ToString("00000000") + "]" });
         lines.Add(new List<string>() { string.Format("    Blocks to test: {0}, test type: {1}, blocks per mbw: {2}", this.BlocksToTest, this.TestType, this.BlocksPerMBW) });
         lines.Add(new List<string>() { string.Format("    PreErase: {0}, AU Write Size: {1}, AU_PreErase: {2}, Magic Blocks: {3}, EventSkipBlocks: {4}", this.PreErase, this.AU_WriteSize, this.AU_PreErase, this.MagicBlocks, this.EventSkipBlocks) });
         lines.Add(new List<string>() { string.Format("    FirstDualErase: {0}, DualPreEraseGarbageWrite: {1}, SecondDualErase: {2}", this.FirstDualErase, this.DualPreEraseGarbageWrite, this.SecondDualErase) });
         lines.Add(new List<string>() { string.Format("    PreEraseGarbageWriteA: {0}, PreEraseGarbageWriteB: {1}, PreWritePreErase: {2}", this.PreEraseGarbageWriteA, this.PreEraseGarbageWriteB, this.PreWritePreErase) });
         lines.Add(new List<string>() { string.Format("    LongDelay: {0}, WriteTillDelay: {1}", this.LongDelay, this.WriteTillDelay) });
      }
   }

   /// <summary>
   /// Looks up where an event starts in flash. The request holds the 16-bit event number; on
   /// success, the reply's 64-bit address is read from offset POSITION2 into StartAddress.
   /// </summary>
   public class QueryEventPhysicalStartAddress : QAandUtilityCommands
   {
      const int EventNumberPosition = POSITION0;
      const int StartAddressPosition = POSITION2;
      /// <summary>
      /// The request length equals the reply's address offset, so the request carries only the
      /// bytes in front of it, the event number.
      /// </summary>
      const int CommandLength = POSITION2;

      UInt16 _eventnumber;

      protected override QAandUtilityCommands.Commands _Command
      {
         get { return Commands.QueryEventPhysicalStartAddress; }
      }

      public UInt16 EventNumber
      {
         get { return _eventnumber; }
         set { _eventnumber = value; command.SetParameter(EventNumberPosition, value); }
      }

      /// <summary>
      /// WholePackage sets this only on success, so after a failure it keeps its earlier value.
      /// </summary>
      public UInt64 StartAddress
      {
         get;
         set;
      }

      public QueryEventPhysicalStartAddress(RALMEDEX.DASLib.Communication.ICommunication sock) : base(sock)
      {
         command.Parameter = new byte[CommandLength];
         // Looks up the minimum protocol version that the connection reports for
         // GetEventLocationFlash.
         this.MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.GetEventLocationFlash);
      }

      public QueryEventPhysicalStartAddress(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
      {
         command.Parameter = new byte[CommandLength];
         this.MinimumProtocolVersion = sock.GetMinProto(RALMEDEX.DASLib.Communication.ProtocolLimited.Commands.GetEventLocationFlash);
      }

      protected override CommandReceiveAction WholePackage()
      {
         if (response.Status == CommandStatus.Success)
         {
            UInt64 startAddress;
            // The 64-bit read is taken into a local and then copied to StartAddress, because an
            // auto-property cannot be passed as an out argument.
            response.GetParameter(StartAddressPosition, out startAddress);
            StartAddress = startAddress;
         }
         return CommandReceiveAction.Complete;
      }

      public override void CommandToString(ref List<List<string>> lines)
      {
         base.CommandToString(ref lines);
         lines.Add(new List<string>() { string.Format("EventNumber: {0}", this.EventNumber) });
      }

      /// <summary>
      /// The address is appended to the line that base.ResponseToString added.
      /// </summary>
      public override void ResponseToString(ref List<List<string>> lines)
      {
         base.ResponseToString(ref lines);
         // Example: address 4096 prints as "Physical Address: 0x0000000000001000", since X16 pads
         // to 16 hex digits. lines must be non-empty at this point.
         lines[lines.Count - 1].Add("Physical Address: 0x" + StartAddress.ToString("X16"));
      }
   }
}
