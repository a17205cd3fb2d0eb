/*
 * Asks the device which slices make up its stack and splits the reply into one fixed-size
 * descriptor per slice. WholePackage derives the slice count from the parameter length, then fills
 * five parallel arrays, one entry per slice, from fixed offsets within each descriptor. The public
 * properties return those arrays directly, and ResponseToString prints a summary line followed by
 * one line per slice.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;
using RALMEDEX.DASLib.Command.SLICE;

namespace RALMEDEX.DASLib.Command.SLICE
{
    public class QueryStackContents : InformationCommands
    {

        /// <summary>
        /// Each slice takes 24 bytes: address, group and type are single bytes at offsets 0 to 2,
        /// the serial number text starts at 3 and the firmware version text starts at 19.
        /// </summary>
        private const int SliceDescriptorSize = 24;
        private const int AddressPosition = 0;
        private const int GroupPosition = 1;
        private const int TypePosition = 2;
        private const int SerialNumberPosition = 3;
        private const int FirmwareVersionPosition = 19;
        /// <summary>
        /// Like the other per-slice arrays, this is null until the first successful response.
        /// </summary>
        string[] _firmwareversion;


        #region public members

        private int _slicecount;
        public int SliceCount
        {
            get { return _slicecount; }
        }

        private string[] _serialnumber;
        public string[] SerialNumber
        {
            get { return _serialnumber; }
        }

        public string[] FirmwareVersion
        {
            get { return _firmwareversion; }
        }

        private byte[] _type;
        public byte[] SliceType
        {
            get { return _type; }
        }

        private byte[] _address;
        public byte[] SliceAddress
        {
            get { return _address; }
        }

        private byte[] _group;
        public byte[] SliceGroup
        {
            get { return _group; }
        }

        #endregion

        protected override Commands _Command
        {
            get { return Commands.QueryStackContents; }
        }

        public QueryStackContents(ICommunication sock)
            : base(sock)
        {
        }
        public QueryStackContents(ICommunication sock, Int32 TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #region command implementation

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // Integer division drops any partial descriptor: a 50-byte parameter block gives 2
                // slices and ignores the last 2 bytes.
                _slicecount = response.ParameterLength / SliceDescriptorSize;
                _serialnumber = new string[_slicecount];
                _firmwareversion = new string[_slicecount];
                _type = new byte[_slicecount];
                _address = new byte[_slicecount];
                _group = new byte[_slicecount];

                for (int i = 0; i < _slicecount; i++)
                {
                    // Offsets are relative to the descriptor start; for slice i = 2 the address is
                    // read at 48, the type at 50 and the serial number at 51.
                    response.GetParameter((SliceDescriptorSize * i) + AddressPosition, out _address[i]);
                    response.GetParameter((SliceDescriptorSize * i) + GroupPosition, out _group[i]);
                    response.GetParameter((SliceDescriptorSize * i) + TypePosition, out _type[i]);
                    response.GetParameter((SliceDescriptorSize * i) + SerialNumberPosition, ref _serialnumber[i]);
                    response.GetParameter((SliceDescriptorSize * i) + FirmwareVersionPosition, ref _firmwareversion[i]);
                }
            }
            else
            {
                // Only the count is reset; arrays from an earlier success stay in place, but the
                // zero count keeps ResponseToString from reading them.
                _slicecount = 0;
            }
            return CommandReceiveAction.Complete;
        }
        #endregion command implementation

        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // The summary line also shows the recorder's connection string.
            lines.Add(new List<string>()
            {
                string.Format("SliceCount: {0}", SliceCount),
                string.Format("Connection: {0}", recorder.ConnectString)
            });
            for (int i = 0; i < SliceCount; i++)
            {
                List<string> line = new List<string>();
                line.Add(string.Format("Serial Number: {0}, ", SerialNumber != null && SerialNumber.Length > 0 ? SerialNumber[i] : "<null>"));
                line.Add(string.Format("Firmware version: {0}, ", FirmwareVersion != null && FirmwareVersion.Length > 0 ? FirmwareVersion[i] : "<null>"));
                // The type byte is cast to SliceTypes.TypeNames for display, so an unnamed value
                // prints as its number.
                line.Add(string.Format("Type: {0}, ", SliceType != null ? ((SliceTypes.TypeNames)SliceType[i]).ToString() : "<null>"));
                line.Add(string.Format("Address: {0}, ", SliceAddress != null ? SliceAddress[i].ToString() : "<null>"));
                line.Add(string.Format("Group: {0}", SliceGroup != null ? SliceGroup[i].ToString() : "<null>"));
                lines.Add(line);
            }
        }
    }
}
