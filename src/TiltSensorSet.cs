/*
 * Builds write requests for tilt sensor settings and converts a small six-byte record between raw
 * bytes, day counts and DateTime values. TiltSensorSet's properties only store values, and nothing
 * reaches the packet until setSingle, setMultiple, SetEEPROM or SetRtcRam runs. setMultiple takes
 * its whole payload from values stored beforehand. setSingle writes one item into the 20-byte
 * parameter, setMultiple replaces it with a 250-byte run of items, and the EEPROM and RTC RAM
 * setters replace it with a buffer sized to their data. RTC_MIF packs a serial number and two day
 * counts since 1970 as little-endian 16-bit values.
 */
using System.Collections.Generic;
using System.Text;
using RALMEDEX.DASLib.Communication;
using System;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class TiltSensorSet : QAandUtilityCommands
    {
        protected override Commands _Command
        {
            get { return Commands.TiltSensorSet; } 
        }
        /// <summary>
        /// Size of the buffer the constructors allocate for setSingle; setMultiple, SetEEPROM and
        /// SetRtcRam replace it with their own.
        /// </summary>
        const int CommandParameterLength = 20;

        private TiltSensorMif _sub_cmd;
        private byte _tilt_id;
        private byte _data_type;
        private ushort _data_length;

        private byte[] _data;
        private ushort _data_offset;

        private uint _mifversion;
        private string _serialnumber;
        private ushort _hardwareconfiguration;

        private float _temperaturecf;
        private short _temperatureoffset;
        /// <summary>
        /// The default three-element arrays let setMultiple read them even if the per-axis setters
        /// were never used; setSingle and TiltSensorCalCF replace them with the caller's array.
        /// </summary>
        private float[] _tiltsensorCF = new float[3];
        private short[] _tiltsensorOffset = new short[3];
        private float[] _tiltsensorRange = new float[3];
        /// <summary>
        /// setMultiple reads 18 entries, so an array assigned through TiltSensorCalCF must hold at
        /// least 18.
        /// </summary>
        private float[] _tiltsensorCalCF = new float[18];


        public ushort Data_Offset
        {
            get
            {
                return _data_offset;
            }
            set
            {
                _data_offset = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                // Only stored; SetEEPROM and SetRtcRam take their bytes from their argument, not
                // from this property.
                _data = value;
            }
        }

        public byte Tilt_id
        {
            get
            {
                return _tilt_id;
            }
            set
            {
                _tilt_id = value;
            }
        }

        public TiltSensorMif Sub_cmd
        {
            get
            {
                return _sub_cmd;
            }
            set
            {
                _sub_cmd = value;
            }
        }

        public byte DataType
        {
            get
            {
                return _data_type;
            }
            set
            {
                _data_type = value;
            }
        }

        public ushort DataLength
        {
            get
            {
                return _data_length;
            }
            set
            {
                _data_length = value;
            }
        }

        public uint MIFVersion
        {
            get
            {
                return _mifversion;
            }
            set
            {
                _mifversion = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _serialnumber;
            }
            set
            {
                _serialnumber = value;
            }
        }
        public ushort HWConfig
        {
            get
            {
                return _hardwareconfiguration;
            }
            set
            {
                _hardwareconfiguration = value;
            }
        }
        public float TemperatureCF
        {
            get
            {
                return _temperaturecf;
            }
            set
            {
                _temperaturecf = value;
            }
        }
        public short TemperatureOffset
        {
            get
            {
                return _temperatureoffset;
            }
            set
            {
                _temperatureoffset = value;
            }
        }

        /// <summary>
        /// Each per-axis setter writes one slot of the current array, which after setSingle is the
        /// caller's own array.
        /// </summary>
        public float TilteSensorCFx
        {
            set
            {
                _tiltsensorCF[0] = value;
            }
        }
        public float TilteSensorCFy
        {
            set
            {
                _tiltsensorCF[1] = value;
            }
        }
        public float TilteSensorCFz
        {
            set
            {
                _tiltsensorCF[2] = value;
            }
        }
        public short TilteSensorOffsetx
        {
            set
            {
                _tiltsensorOffset[0] = value;
            }
        }
        public short TilteSensorOffsety
        {
            set
            {
                _tiltsensorOffset[1] = value;
            }
        }
        public short TilteSensorOffsetz
        {
            set
            {
                _tiltsensorOffset[2] = value;
            }
        }
        public float TilteSensorRangex
        {
            set
            {
                _tiltsensorRange[0] = value;
            }
        }
        public float TilteSensorRangey
        {
            set
            {
                _tiltsensorRange[1] = value;
            }
        }
        public float TilteSensorRangez
        {
            set
            {
                _tiltsensorRange[2] = value;
            }
        }
        public float[] TiltSensorCalCF
        {
            set
            {
                _tiltsensorCalCF = value;
            }
        }

        /// <summary>
        /// Builds a single-item write in the current buffer: tilt ID at byte 0, subcommand at 1,
        /// data type at 2, 16-bit length at 3 and payload from byte 5. value must be the exact type
        /// the branch casts to (uint, string, ushort, float, short, float[] or short[]); a boxed
        /// int passed for MifVersion throws InvalidCastException.
        /// </summary>
        public void setSingle(byte id, TiltSensorMif cmd, object value)
        {
            _tilt_id = id;
            command.SetParameter(0, _tilt_id);
            _sub_cmd = cmd;
            command.SetParameter(1, Convert.ToByte(_sub_cmd));
            if (cmd == TiltSensorMif.MifVersion)
            {
                _mifversion = (uint)value;
                // The payload sits at byte 5, right after the 16-bit length at bytes 3 and 4.
                command.SetParameter(5, _mifversion);
                _data_length = 4;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.UInt32;
            }
            if (cmd == TiltSensorMif.SerialNumber)
            {
                _serialnumber = (string)value;
                command.SetParameter(5, _serialnumber);
                // The length is the string's character count.
                _data_length = (ushort)_serialnumber.Length;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Ascii;
            }
            if (cmd == TiltSensorMif.HardwareConfiguration)
            {
                _hardwareconfiguration = (ushort)value;
                command.SetParameter(5, _hardwareconfiguration);
                _data_length = 2;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.UInt16;
            }
            if (cmd == TiltSensorMif.TemperatureCF)
            {
                _temperaturecf = (float)value;
                command.SetParameter(5, _temperaturecf);
                _data_length = 4;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32;
            }
            if (cmd == TiltSensorMif.TemperatureOffset)
            {
                _temperatureoffset = (short)value;
                command.SetParameter(5, _temperatureoffset);
                _data_length = 2;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Int16;
            }
            if (cmd == TiltSensorMif.TiltSensorCF)
            {
                _tiltsensorCF = (float[])value;
                // Floats go at 5, 9 and 13, four bytes apart, making 12 payload bytes.
                command.SetParameter(5, _tiltsensorCF[0]);
                command.SetParameter(9, _tiltsensorCF[1]);
                command.SetParameter(13, _tiltsensorCF[2]);
                _data_length = 12;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;
            }
            if (cmd == TiltSensorMif.TiltSensorOffset)
            {
                _tiltsensorOffset = (short[])value;
                // Shorts go at 5, 7 and 9, two bytes apart, making 6 payload bytes.
                command.SetParameter(5, _tiltsensorOffset[0]);
                command.SetParameter(7, _tiltsensorOffset[1]);
                command.SetParameter(9, _tiltsensorOffset[2]);
                _data_length = 6;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Int16Star;
            }
            if (cmd == TiltSensorMif.TiltSensorRange)
            {
                _tiltsensorRange = (float[])value;
                command.SetParameter(5, _tiltsensorRange[0]);
                command.SetParameter(9, _tiltsensorRange[1]);
                command.SetParameter(13, _tiltsensorRange[2]);
                _data_length = 12;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;
            }
            if (cmd == TiltSensorMif.TiltSensorCal)
            {
                _tiltsensorCalCF = (float[])value;
                for (int i = 0; i < 18; i++)
                {
                    // Entry i starts at 5 + 4i, so the last entry, 17, starts at 73 and the
                    // payload ends at byte 76.
                    command.SetParameter(5 + i * 4, _tiltsensorCalCF[i]);
                }
                _data_length = 72;
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;

            }
            // Type and length are written after the branch has chosen them. A subcommand with no
            // branch writes no payload and reuses whatever type and length were stored last.
            command.SetParameter(2, _data_type);
            command.SetParameter(3, _data_length);
        }

        /// <summary>
        /// Replaces the buffer with 6 + n bytes: tilt ID at 0, subcommand at 1, 16-bit offset at 2,
        /// 16-bit length at 4 and the n data bytes from 6, so a 3-byte array gives a 9-byte
        /// parameter. value must be a byte array. The TiltSensorGet reply for the same block puts
        /// its data at byte 5 instead.
        /// </summary>
        public void SetEEPROM(byte id, ushort dataOffset, object value)
        {
            _sub_cmd = TiltSensorMif.TiltSensorEEPROM;
            _tilt_id = id;
            _data = (byte[])value;
            _data_length = (ushort)_data.Length;
            _data_offset = dataOffset;

            // Allocating here discards any earlier setSingle or setMultiple contents.
            command.Parameter = new byte[6 + _data_length];
            for (int i = 0; i < _data_length; i++)
            {
                command.SetParameter((6 + i), _data[i]);
            }
            command.SetParameter(0, _tilt_id);
            command.SetParameter(1, Convert.ToByte(_sub_cmd));
            command.SetParameter(2, _data_offset);
            command.SetParameter(4, _data_length);

        }

        /// <summary>
        /// Only TiltSensorMultipleMIF builds a packet, and it uses the values already set through
        /// the properties. Each item is a four-byte header plus its payload. The fixed items take
        /// 6+8+6+8+6+16+10+16+76 = 152 bytes, which leaves 98 for the serial number in the 250-byte
        /// buffer.
        /// </summary>
        public void setMultiple(byte id, TiltSensorMif cmd)
        {
            // Any other subcommand leaves the packet and fields unchanged.
            if (cmd == TiltSensorMif.TiltSensorMultipleMIF){
                // The fresh buffer is zeroed, so bytes after the last item stay zero.
                command.Parameter = new byte[250];
                int offset = 0;
                _tilt_id = id;
                command.SetParameter(0, _tilt_id);
                command.SetParameter(1, Convert.ToByte(cmd));
                // Items begin at byte 2, after the tilt ID and the MultipleMIF subcommand.
                offset = 2;

                _sub_cmd = TiltSensorMif.MifVersion;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.UInt32;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 4;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _mifversion);
                // Each item takes 4 header bytes plus its length: MifVersion spans bytes 2 to 9,
                // so the next item starts at 10.
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.HardwareConfiguration;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.UInt16;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 2;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _hardwareconfiguration);
                // Item starts continue at 16, 24, 30, 46, 56 and 72 as each header and payload is
                // skipped.
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TemperatureCF;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 4;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _temperaturecf);
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TemperatureOffset;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Int16;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 2;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _temperatureoffset);
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TiltSensorCF;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 12;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _tiltsensorCF[0]);
                command.SetParameter(offset + 8, _tiltsensorCF[1]);
                command.SetParameter(offset + 12, _tiltsensorCF[2]);
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TiltSensorOffset;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Int16Star;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 6;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _tiltsensorOffset[0]);
                command.SetParameter(offset + 6, _tiltsensorOffset[1]);
                command.SetParameter(offset + 8, _tiltsensorOffset[2]);
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TiltSensorRange;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 12;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _tiltsensorRange[0]);
                command.SetParameter(offset + 8, _tiltsensorRange[1]);
                command.SetParameter(offset + 12, _tiltsensorRange[2]);
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.TiltSensorCal;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Float32Star;
                command.SetParameter(offset + 1, _data_type);
                _data_length = 72;
                command.SetParameter(offset + 2, _data_length);
                for (int i = 0; i < 18; i++)
                {
                    command.SetParameter(offset + 4 + i * 4, _tiltsensorCalCF[i]);
                }
                // The calibration item starts at 72 and spans 76 bytes, leaving offset at 148 for
                // the serial number item.
                offset = offset + 4 + _data_length;

                _sub_cmd = TiltSensorMif.SerialNumber;
                command.SetParameter(offset, Convert.ToByte(_sub_cmd));
                _data_type = (byte)AttributeTypes.AttributeDataTypes.Ascii;
                command.SetParameter(offset + 1, _data_type);
                // _serialnumber must be set before this call; its character count becomes the item
                // length, and its text starts at byte 152.
                _data_length = (ushort)_serialnumber.Length;
                command.SetParameter(offset + 2, _data_length);
                command.SetParameter(offset + 4, _serialnumber);
                // The stored subcommand, type and length end as the serial number item's values,
                // which CommandToString then reports.
                offset = offset + 4 + _data_length;
            }
        }


        public TiltSensorSet(ICommunication sock)
            : base(sock)
        {
            command.Parameter = new byte[CommandParameterLength];
        }        
        public TiltSensorSet(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[CommandParameterLength];
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Reports the values last stored by a builder method, or the property values if none
            // has run.
            lines.Add(new List<string>() { string.Format("Tilt Set: Sub_cmd: {0} Tilt ID: {1} Data Type: {2} Data length: {3}", _sub_cmd, _tilt_id, _data_type, _data_length) });
        }

        /// <summary>
        /// Same layout as SetEEPROM but with the RtcRam subcommand: header in bytes 0 to 5, data
        /// from byte 6, buffer sized 6 + n.
        /// </summary>
        public void SetRtcRam(byte id, ushort dataOffset, object value)
        {
            _sub_cmd = TiltSensorMif.RtcRam;
            _tilt_id = id;
            // value must be a byte[]; the array itself is kept in _data and exposed through Data.
            _data = (byte[])value;
            _data_length = (ushort)_data.Length;
            _data_offset = dataOffset;

            command.Parameter = new byte[6 + _data_length];
            for (int i = 0; i < _data_length; i++)
            {
                command.SetParameter((6 + i), _data[i]);
            }
            command.SetParameter(0, _tilt_id);
            command.SetParameter(1, Convert.ToByte(_sub_cmd));
            command.SetParameter(2, _data_offset);
            command.SetParameter(4, _data_length);

        }
    }

       
    /// <summary>
    /// Holds a serial number and two day counts as 16-bit values. It converts them to and from a
    /// six-byte little-endian record and to DateTime values at midnight.
    /// </summary>
    public class RTC_MIF
    {
        public ushort SerialNumber { get; private set; }

        public ushort ProductionDaysSince1970 { get; private set; }
        public ushort BatteryInstallDaysSince1970 { get; private set; }

        /// <summary>
        /// All three values stay zero, which GetMIFBytes emits as six zero bytes.
        /// </summary>
        public RTC_MIF()
        {

        }
        /// <summary>
        /// Needs at least six bytes, each field low byte first: bytes 0x0A, 0x00 give serial 10.
        /// </summary>
        public RTC_MIF(byte[] regRead)
        {
            SerialNumber = (ushort)(regRead[1] << 8 | regRead[0]);
            ProductionDaysSince1970 = (ushort)(regRead[3] << 8 | regRead[2]);
            BatteryInstallDaysSince1970 = (ushort)(regRead[5] << 8 | regRead[4]);
        }

        public RTC_MIF(ushort serialNumber, ushort productionDaysSince1970, ushort batteryInstallDaysSince1970)
        {
            SerialNumber = serialNumber;
            ProductionDaysSince1970 = productionDaysSince1970;
            BatteryInstallDaysSince1970 = batteryInstallDaysSince1970;
        }

        /// <summary>
        /// Converts both dates to day counts through the setters below.
        /// </summary>
        public RTC_MIF(ushort serialNumber, DateTime productionDaysSince1970, DateTime batteryInstallDaysSince1970)
        {
            SetSerialNumber(serialNumber);
            SetProductionDaysSince1970(productionDaysSince1970);
            SetBatteryInstallDaysSince1970(batteryInstallDaysSince1970);
        }

        public void SetSerialNumber(ushort serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public void SetProductionDaysSince1970(DateTime productionDaysSince1970)
        {
            // Counts whole days from the start of 1970 and drops the time of day, so a moment ten
            // and a half days later gives 10. An earlier date gives a negative count, which an
            // unchecked ushort cast wraps to a large value; counts above 65535 keep only their low
            // 16 bits.
            ProductionDaysSince1970 = (ushort)((productionDaysSince1970 - new DateTime(1970, 1, 1)).Days);
        }

        public void SetBatteryInstallDaysSince1970(DateTime batteryInstallDaysSince1970)
        {
            BatteryInstallDaysSince1970 = (ushort)((batteryInstallDaysSince1970 - new DateTime(1970, 1, 1)).Days);
        }

        /// <summary>
        /// BitConverter.GetBytes uses the host byte order; on little-endian hosts the six bytes
        /// match what the byte-array constructor reads.
        /// </summary>
        public byte[] GetMIFBytes()
        {
            var bytes = new List<byte>();
            bytes.AddRange(BitConverter.GetBytes(SerialNumber));
            bytes.AddRange(BitConverter.GetBytes(ProductionDaysSince1970));
            bytes.AddRange(BitConverter.GetBytes(BatteryInstallDaysSince1970));

            return bytes.ToArray();
        }

        public DateTime GetProductionDaysSince1970()
        {
            // Converts back to midnight of that day, so a round trip through the setter loses the
            // time of day.
            return new DateTime(1970, 1, 1).AddDays(ProductionDaysSince1970);
        }

        public DateTime GetBatteryInstallDaysSince1970()
        {
            return new DateTime(1970, 1, 1).AddDays(BatteryInstallDaysSince1970);
        }
    }
}
