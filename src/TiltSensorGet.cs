/*
 * Reads tilt sensor data from the device and decodes the reply according to the subcommand byte it
 * echoes first. The request is a six-byte parameter that the properties fill in place: tilt ID at
 * byte 0, subcommand at 1, offset at 2 and length at 4. WholePackage picks one of four reply
 * layouts: a run of nine self-describing items, an EEPROM block, an RTC RAM block, or a single
 * item. Item payloads go to parseData, which stores each value in the field matching the
 * subcommand. Callers read the results through the getters after the reply.
 */
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using System;


namespace RALMEDEX.DASLib.Command.SLICE
{
    public class TiltSensorGet : QAandUtilityCommands
    {
        protected override Commands _Command {
            get { return Commands.TiltSensorGet; } 
        }
        /// <summary>
        /// The Data setter enforces this bound; WholePackage sizes _data from the received length
        /// without checking it.
        /// </summary>
        protected const int MAX_DATA_LENGTH = 2000;
        private byte _tilt_id;
        private TiltSensorMif _sub_cmd;
        private byte _data_sub_cmd;
        private byte _data_type;
        private ushort _data_length;
        private ushort _data_offset;        //for EEPROM access offset


        private  byte[] _data;

        /// <summary>
        /// Each reply item starts with a subcommand byte, a data type byte and a 16-bit length, so
        /// its payload begins four bytes after the item start.
        /// </summary>
        private readonly byte _item_header_size = 4;

        private uint _mifversion;  //4 byte
        private string _serialnumber;
        private ushort _hardwardconfig; //2 bytes
        private float _temperaturecf;       //temperature cf    4 bytes
        private short _temperatureoffset;   // temperature offset   2bytes
        private float _tiltsensorcfx;       //4 bytes
        private float _tiltsensorcfy;       //4 bytes
        private float _tiltsensorcfz;       //4 bytes
        private short _tiltsensoroffsetx;       //2 bytes
        private short _tiltsensoroffsety;       //2 bytes
        private short _tiltsensoroffsetz;       //2 bytes
        private float _tiltsensorrangex;       //4 bytes
        private float _tiltsensorrangey;      //4 bytes
        private float _tiltsensorrangez;      //4 bytes
        /// <summary>
        /// Holds 18 calibration floats read from consecutive 4-byte slots.
        /// </summary>
        private float[] _tiltsensorcalcf = new float[18];     //18 x 4 = 72 bytes
        private short _reservedcf;            //2 bytes
        private short _channel_1_adc;         //1*2 bytes
        private short _channel_2_adc;
        private short _channel_3_adc;
        private ushort _numberoftilt;   // number of tilt sensor Ids // 2 bytes
        /// <summary>
        /// Room for eight addresses; parseData reads no more than this many, however large the
        /// reported count.
        /// </summary>
        private byte[] _tiltaddress = new byte[8];      //8 bytes
        
        
        

        public byte Tilt_id
        {
            get
            {
                return _tilt_id;
            }
            set
            {
                _tilt_id = value;
                // Request byte 0; the 16-bit offset and length setters write at bytes 2 and 4,
                // completing the six-byte parameter.
                command.SetParameter(0, value);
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
                // Convert.ToByte takes the enum's numeric value and throws OverflowException above
                // 255.
                command.SetParameter(1, Convert.ToByte(value));  //tiltsensormif
            }
        }


        /// <summary>
        /// Occupies request bytes 2 and 3; a later reply may overwrite the stored field.
        /// </summary>
        public ushort Data_Offset
        {
            get
            {
                return  _data_offset;
            }
            set
            {
                _data_offset = value;
                command.SetParameter(2, _data_offset);
            }
        }
        public ushort Data_Length
        {
            get
            {
                return  _data_length;
            }
            set
            {
                _data_length = value;
                command.SetParameter(4, _data_length);
            }
        }

        public byte[] Data
        {
            get
            {
                return _data;
            }
            // A null value is ignored and the old array kept; more than 2000 bytes throws. The
            // array is only stored and is not written into the request.
            set
            {
                if (value == null)
                    return;

                if (MAX_DATA_LENGTH < value.Length) 
                {                    
                    throw new ArgumentOutOfRangeException("value");
                }

                _data = value;
            }
        }

        public uint MIFversion
        {
            get
            {
                return _mifversion;
            }
        }
        public string Serialnumber
        {
            get
            {
                return _serialnumber;
            }
        }
        public ushort HardwareConfig
        {
            get
            {
                return _hardwardconfig;
            }
        }
        public float TemperaturCF
        {
            get
            {
                return _temperaturecf;
            }
        }
        public short TemperatureOffset
        {
            get
            {
                return _temperatureoffset;
            }
        }
        public float TiltSensorCFx
        {
            get
            {
                return _tiltsensorcfx;
            }
        }
        public float TiltSensorCFy
        {
            get
            {
                return _tiltsensorcfy;
            }
        }
        public float TiltSensorCFz
        {
            get
            {
                return _tiltsensorcfz;
            }
        }
        public short TiltSensorOffsetx
        {
            get
            {
                return _tiltsensoroffsetx;
            }
        }
        public short TiltSensorOffsety
        {
            get
            {
                return _tiltsensoroffsety;
            }
        }
        public short TiltSensorOffsetz
        {
            get
            {
                return _tiltsensoroffsetz;
            }
        }
        public float TiltSensorRangex
        {
            get
            {
                return _tiltsensorrangex;
            }
        }
        public float TiltSensorRangey
        {
            get
            {
                return _tiltsensorrangey;
            }
        }
        public float TiltSensorRangez
        {
            get
            {
                return _tiltsensorrangez;
            }
        }
        public float[] TiltSensorCal_CF
        {
            get
            {
                return _tiltsensorcalcf;
            }
        }

        public short RevervedCF
        {
            get 
            {
                return _reservedcf;
            }
        }

        public short Channel1ValueAdc
        {
            get
            {
                return _channel_1_adc;
            }
        }
        public short Channel2ValueAdc
        {
            get
            {
                return _channel_2_adc;
            }
        }
        public short Channel3ValueAdc
        {
            get
            {
                return _channel_3_adc;
            }
        }

        public ushort NumberOfTilt
        {
            get
            {
                return _numberoftilt;
            }
        }
        public byte[] Tilt_Address
        {
            get
            {
                return _tiltaddress;
            }
        }


        /// <summary>
        /// Reads the value for one subcommand starting at the given reply offset; a subcommand with
        /// no matching branch leaves every field unchanged. Multi-value entries read consecutive
        /// slots, 4 bytes apart for floats and 2 for shorts.
        /// </summary>
        private void parseData(TiltSensorMif cmd, int offset)
        {
            if (cmd == TiltSensorMif.MifVersion)
            {
                this.response.GetParameter(offset, out _mifversion);
            }
            if (cmd == TiltSensorMif.SerialNumber)
            {
                this.response.GetParameter(offset, ref _serialnumber);
            }
            if (cmd == TiltSensorMif.HardwareConfiguration)
            {
                this.response.GetParameter(offset, out _hardwardconfig);
            }
            if (cmd == TiltSensorMif.TemperatureCF)
            {
                this.response.GetParameter(offset, ref _temperaturecf);
            }
            if (cmd == TiltSensorMif.TemperatureOffset)
            {
                this.response.GetParameter(offset, ref _temperatureoffset);
            }
            if (cmd == TiltSensorMif.TiltSensorCF)
            {
                this.response.GetParameter(offset, ref _tiltsensorcfx);
                this.response.GetParameter(offset + 4, ref _tiltsensorcfy);
                this.response.GetParameter(offset + 8, ref _tiltsensorcfz);
            }
            if (cmd == TiltSensorMif.TiltSensorOffset)
            {
                this.response.GetParameter(offset, ref _tiltsensoroffsetx);
                this.response.GetParameter(offset + 2, ref _tiltsensoroffsety);
                this.response.GetParameter(offset + 4, ref _tiltsensoroffsetz);
            }
            if (cmd == TiltSensorMif.TiltSensorRange)
            {
                this.response.GetParameter(offset, ref _tiltsensorrangex);
                this.response.GetParameter(offset + 4, ref _tiltsensorrangey);
                this.response.GetParameter(offset + 8, ref _tiltsensorrangez);

            }
            if (cmd == TiltSensorMif.TiltSensorData)
            {
                this.response.GetParameter(offset, ref _channel_1_adc);
                this.response.GetParameter(offset + 2, ref _channel_2_adc);
                this.response.GetParameter(offset + 4, ref _channel_3_adc);
            }
            if (cmd == TiltSensorMif.TiltSensorCal)
            {
                for (int i = 0; i < 18; i++)
                {
                    // Slot i starts at offset + 4i, so slot 17 starts 68 bytes in and the block
                    // spans 72 bytes.
                    this.response.GetParameter(offset+ i * 4, ref _tiltsensorcalcf[i]);
                }
            }
            if (cmd == TiltSensorMif.TiltSenosrList)
            {
                // This branch reads the count at byte 2 and the addresses from byte 4 of the
                // reply, whatever the offset argument. A count of 3 reads bytes 4, 5 and 6; a
                // count above 8 still reads only eight.
                this.response.GetParameter(2, out _numberoftilt);
                for(int i = 0; i < _numberoftilt && i < _tiltaddress.Length; i++)
                {
                    this.response.GetParameter(4+i, out _tiltaddress[i]);
                }
            }
        }

        public TiltSensorGet(ICommunication sock) : base(sock)
        {
            // Six zeroed bytes: ID, subcommand, 16-bit offset, 16-bit length.
            command.Parameter = new byte[6];
        }

        public TiltSensorGet(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
            command.Parameter = new byte[6];
        }

        override protected CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // The first reply byte echoes the subcommand and selects how the rest is laid out.
                this.response.GetParameter(0, out _data_sub_cmd);
                if (_data_sub_cmd == (byte)TiltSensorMif.TiltSensorMultipleMIF)
                {
                    // Items start right after the echoed byte. Each step moves past the header and
                    // the item's own length, so a MifVersion item of length 4 at offset 1 puts its
                    // payload at 5 and the next item at 9. Exactly nine items are read, whatever
                    // their subcommands.
                    int offset = 1;
                    for(int i = 0; i < 9; i++)
                    {
                        this.response.GetParameter(offset, out _data_sub_cmd);
                        this.response.GetParameter(offset + 1, out _data_type);
                        this.response.GetParameter(offset + 2, out _data_length);
                        // Each item's own subcommand byte decides where its payload is stored, so
                        // the order of items does not matter.
                        parseData((TiltSensorMif)_data_sub_cmd, offset + _item_header_size);
                        offset = offset + _item_header_size + _data_length;
                    }
                }
                else if (_data_sub_cmd == (byte)TiltSensorMif.TiltSensorEEPROM)
                {
                    //length of data
                    this.response.GetParameter(0, out _data_sub_cmd);
                    // Block layout: subcommand at byte 0, 16-bit offset at 1, 16-bit length at 3
                    // and data from byte 5. The received offset and length overwrite the values
                    // the request was built with.
                    this.response.GetParameter(1, out _data_offset);
                    this.response.GetParameter(3, out _data_length);
                    // A zero length yields an empty array; otherwise the loop copies exactly
                    // length bytes, so a length of 3 reads bytes 5, 6 and 7.
                    _data = new byte[_data_length];
                    for (int i = 0;i<_data_length;i++)
                    {
                        this.response.GetParameter(5 + i, out _data[i]);
                    }
                }
                else if (_data_sub_cmd == (byte)TiltSensorMif.RtcRam)
                {
                    // RTC RAM replies use the same block layout as EEPROM replies.
                    this.response.GetParameter(0, out _data_sub_cmd);
                    this.response.GetParameter(1, out _data_offset);
                    this.response.GetParameter(3, out _data_length);
                    _data = new byte[_data_length];
                    for (int i = 0; i < _data_length; i++)
                    {
                        this.response.GetParameter(5 + i, out _data[i]);
                    }
                }
                else
                {
                    // Single item: type at byte 1, 16-bit length at 2, payload from byte 4.
                    // Setting _data_offset to 4 also changes what Data_Offset returns afterwards.
                    this.response.GetParameter(1, out _data_type);
                    this.response.GetParameter(2, out _data_length);
                    _data_offset = 4;
                    parseData((TiltSensorMif)_data_sub_cmd, _data_offset);
                }
            }
            else
            {
                // On failure the ADC readings are cleared and the status is kept.
                _channel_1_adc = 0;
                _channel_2_adc = 0;
                _channel_3_adc = 0;
            }
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // _sub_cmd is the subcommand this request was built with, not the one echoed in the
            // reply.
            lines.Add(new List<string>() { string.Format("Tilt Get: Sub_cmd: {0} Tilt ID: {1} Data Type: {2} Data length: {3}", _sub_cmd,_tilt_id, _data_type, _data_length) });
        }
    }
}
