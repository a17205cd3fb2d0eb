/*
 * These classes build diagnostics requests whose parameter bytes start with one byte per stack
 * channel, and decode the device's reply into per-channel arrays. Assigning a per-channel array
 * sets the channel count, allocates command.Parameter to fit it, and writes each value at its byte
 * offset. WholePackage then decodes results only when response.Status is Success, and returns
 * Complete unless it throws. QueryChannelShuntResults, QueryChannelCalSignalResults and
 * OffsetChannel fix the count on the first assignment and throw on any later length mismatch. The
 * other four classes store the count in a byte and resize the buffer whenever a new length
 * arrives.
 */
using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.Utilities;
using RALMEDEX.DASLib.Command.SLICE;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Sends one byte per requested channel and reads back two floats per channel, a target and an
    /// actual deflection in millivolts.
    /// </summary>
    public class QueryChannelShuntResults : DiagnosticsCommands
    {
        /// <summary>
        /// Zero means no channel list has been given yet; the first non-empty assignment fixes the
        /// count for the life of this instance.
        /// </summary>
        private int _numChannels = 0;
        private byte[] _channelList;
        private float[] _actualDeflectionMV;
        private float[] _targetDeflectionMV;

        protected override Commands _Command { get { return Commands.QueryChannelShuntResults; } }

        /// <summary>
        /// Replacing command.Parameter drops any bytes written before, so this runs only while the
        /// count is still zero; the result arrays start zero-filled at the new size.
        /// </summary>
        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            command.Parameter = new byte[_numChannels];
            _channelList = new byte[_numChannels];
            _actualDeflectionMV = new float[_numChannels];
            _targetDeflectionMV = new float[_numChannels];
        }
        
        public int NumberOfStackChannels { get { return _numChannels; } }
        public byte[] StackChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                // The first assignment sizes everything from value.Length, and later ones must
                // match it, so an instance can't change its channel count. An empty array leaves
                // the count at zero, so the next assignment is again treated as the first.
                if ( NumberOfStackChannels == 0 )
                    SetNumberOfStackChannels(value.Length);
                else if (value.Length != NumberOfStackChannels)
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                // The caller's array itself is kept, not a copy, so the getter returns that same
                // array object.
                _channelList = value;
                // Channel number n is written to parameter byte n: the list {3, 7} puts 3 at byte
                // 0 and 7 at byte 1.
                for ( int n = 0 ; n < _numChannels ; ++n )
                    command.SetParameter(n, _channelList[n]);
            }
        }

        public float[] TargetDeflectionMV { get { return _targetDeflectionMV; } }
        public float[] ActualDeflectionMV { get { return _actualDeflectionMV; } }

        public QueryChannelShuntResults(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public QueryChannelShuntResults(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Result arrays are replaced only on Success. On any other status the previous contents
        /// stay, or null if no channel list was ever set.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                _targetDeflectionMV = new float[_numChannels];
                _actualDeflectionMV = new float[_numChannels];
                // Each channel takes 8 reply bytes. With three channels, targets are read at
                // offsets 0, 8 and 16 and actuals at 4, 12 and 20.
                for (int n = 0; n < _numChannels; ++n)
                {
                    response.GetParameter(8 * n, ref _targetDeflectionMV[n]);
                    response.GetParameter((8 * n) + 4, ref _actualDeflectionMV[n]);
                }
            }
            return CommandReceiveAction.Complete;
        }

        /// <summary>
        /// The base class adds its lines first, then one line listing the requested channels.
        /// </summary>
        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(StackChannelList))});
        }
        /// <summary>
        /// The result arrays print as zero-filled after the first list assignment and hold decoded
        /// values only after a Success reply.
        /// </summary>
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Target Deflection (mv): {0}, Actual Deflection (mv): {1}", ArrayToString.ArrayObjectToString(TargetDeflectionMV), ArrayToString.ArrayObjectToString(ActualDeflectionMV)) });
        }
    }
    /// <summary>
    /// Query CalSignal results are guaranteed to be internal to the stack
    /// </summary>
    public class QueryChannelCalSignalResults : DiagnosticsCommands
    {
        /// <summary>
        /// Same rule as the shunt query: zero until the first non-empty StackChannelList assignment
        /// fixes the count.
        /// </summary>
        private int _numChannels = 0;
        private byte[] _channelList;
        private float[] _actualMV;
        private float[] _targetMV;

        protected override Commands _Command { get { return Commands.QueryChannelCalSignalResults; } }

        /// <summary>
        /// One parameter byte per channel. The result arrays are recreated zero-filled, and the
        /// parameter buffer is replaced, discarding earlier bytes.
        /// </summary>
        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            command.Parameter = new byte[_numChannels];
            _channelList = new byte[_numChannels];
            _actualMV = new float[_numChannels];
            _targetMV = new float[_numChannels];
        }

        public int NumberOfStackChannels { get { return _numChannels; } }
        public byte[] StackChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                // A later assignment with a different length throws, so the parameter buffer and
                // result arrays always match the first count.
                if (NumberOfStackChannels == 0)
                    SetNumberOfStackChannels(value.Length);
                else if (value.Length != NumberOfStackChannels)
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                _channelList = value;
                // With the list {1, 2, 5}, bytes 0, 1 and 2 get 1, 2 and 5.
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, _channelList[n]);
            }
        }

        public float[] TargetMV { get { return _targetMV; } }
        public float[] ActualMV { get { return _actualMV; } }

        public QueryChannelCalSignalResults(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public QueryChannelCalSignalResults(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// The reply layout is the same as for the shunt query: target float at 8n, actual float at
        /// 8n+4. The arrays are replaced only on Success.
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                _targetMV = new float[_numChannels];
                _actualMV = new float[_numChannels];
                // For two channels the reads are at 0 and 4 for channel 0, and at 8 and 12 for
                // channel 1.
                for (int n = 0; n < _numChannels; ++n)
                {
                    response.GetParameter(8 * n, ref _targetMV[n]);
                    response.GetParameter((8 * n) + 4, ref _actualMV[n]);
                }
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(StackChannelList)) });
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Target (mv): {0}, Actual (mv): {1}", ArrayToString.ArrayObjectToString(TargetMV), ArrayToString.ArrayObjectToString(ActualMV)) });
        }
    }

    /// <summary>
    /// Sends channel numbers, signed zero targets and unsigned tolerances, and reads back one
    /// signed final zero per channel. It also derives each channel's error from the target it sent.
    /// </summary>
    public class OffsetChannel : DiagnosticsCommands
    {
        private int _numChannels = 0;
        private byte[] _channelList;
        private short[] _zeroTarget;
        private ushort[] _targetTolerance;
        private short[] _finalZero;
        private short[] _finalZeroError;

        protected override Commands _Command { get { return Commands.SetChannelOffset; } }

        private void SetNumberOfStackChannels(int value)
        {
            _numChannels = value;
            // The buffer holds three sections: n channel bytes, then n two-byte zero targets, then
            // n two-byte tolerances, 5n bytes in all. With 4 channels that is 20 bytes: channels
            // at 0 to 3, targets at 4 to 11, tolerances at 12 to 19.
            command.Parameter = new byte[5 * _numChannels];
            _channelList = new byte[_numChannels];
            _zeroTarget = new short[_numChannels];
            _targetTolerance = new ushort[_numChannels];
        }

        public int NumberOfStackChannels { get { return _numChannels; } }
        public byte[] StackChannelList
        {
            get
            {
                return _channelList;
            }
            set
            {
                if ( NumberOfStackChannels == 0 )
                    SetNumberOfStackChannels(value.Length);
                else if (value.Length != NumberOfStackChannels)
                    throw new ApplicationException("Inconsistent channel count set via StackChannelList");
                _channelList = value;
                for ( int n = 0 ; n < _numChannels ; ++n )
                    command.SetParameter(n, _channelList[n]);
            }
        }

        public short[] ZeroTarget
        {
            get 
            { 
                return _zeroTarget; 
            }
            set 
            {
                // Any of the three setters may fix the count. After that, none of them
                // reallocates, so they can run in any order and write into the same buffer.
                if (_numChannels == 0)
                    SetNumberOfStackChannels(value.Length);

                else if (value.Length != NumberOfStackChannels)
                    throw new ApplicationException("Inconsistent channel count set via ZeroTarget");

                _zeroTarget = value;
                // Zero target n goes at count + 2n; with 4 channels that is bytes 4, 6, 8 and 10.
                for ( int n = 0 ; n < _numChannels ; ++n )
                    command.SetParameter(_numChannels + 2*n, _zeroTarget[n]);
            }
        }
        public ushort[] TargetTolerance
        {
            get 
            { 
                return _targetTolerance; 
            }
            set 
            {
                if (_numChannels == 0)
                    SetNumberOfStackChannels(value.Length);
                else if (value.Length != NumberOfStackChannels)
                    throw new ApplicationException("Inconsistent channel count set via TargetTolerance");

                _targetTolerance = value;
                // Tolerance n goes at 3 × count + 2n; with 4 channels that is bytes 12, 14, 16 and
                // 18.
                for ( int n = 0 ; n < _numChannels ; ++n )
                    command.SetParameter((3 * _numChannels) + (2*n), _targetTolerance[n]);
            }
        }
        public short[] FinalZero { get { return _finalZero; } }
        public short[] FinalZeroError { get { return _finalZeroError; } }

        public OffsetChannel(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public OffsetChannel(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            // Final zeros and errors are rebuilt only on Success; otherwise they keep their
            // previous values, which are null before the first success.
            if (response.Status == CommandStatus.Success)
            {
                _finalZero = new short[_numChannels];
                _finalZeroError = new short[_numChannels];
                for (int n = 0; n < _numChannels; ++n)
                {
                    // The reply carries one short per channel at offset 2n, with no leading
                    // channel bytes.
                    response.GetParameter(2*n, ref _finalZero[n]);
                    // The error is the returned zero minus the target sent through ZeroTarget,
                    // computed in int and cast to short. For example, 120 and 100 give 20, and a
                    // difference outside the short range wraps.
                    _finalZeroError[n] = (short)(_finalZero[n] - _zeroTarget[n]);
                }
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Logs the three request arrays as they were last assigned.
            lines.Add(new List<string> { string.Format("StackChannels: {0}, ZeroTargets: {1}, TargetTolerances: {2}", ArrayToString.ArrayObjectToString(StackChannelList), ArrayToString.ArrayObjectToString(ZeroTarget), ArrayToString.ArrayObjectToString(TargetTolerance))});
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("FinalZero: {1}, ZeroError: {2}", 
                ResponseStatus, ArrayToString.ArrayObjectToString(FinalZero), ArrayToString.ArrayObjectToString(FinalZeroError)) });
        }
    }

    /// <summary>
    /// Sends one byte per channel and reads back one float offset per channel. The count is a byte
    /// and can change between requests.
    /// </summary>
    public class MeasureStackChannelOffset : DiagnosticsCommands
    {
        /// <summary>
        /// Stored as a byte, so any count set through ChannelList is taken modulo 256 by the cast.
        /// </summary>
        private byte _numChannels = 0;
        private byte[] _channelList;
        private float[] _measuredOffset;

        protected override Commands _Command { get { return Commands.QueryChannelOffset; } }

        /// <summary>
        /// Allocates a zeroed parameter buffer and a zeroed channel list, replacing any list
        /// already set. Assigning it after ChannelList therefore leaves all channel bytes at zero.
        /// </summary>
        public byte NumberOfChannels
        {
            get { return _numChannels; }
            set
            {
                _numChannels = value;
                command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        public byte[] ChannelList
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // The buffer is reallocated only when the length differs; with an equal length the
                // bytes are overwritten in place.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    command.Parameter = new byte[_numChannels];
                }
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, _channelList[n]);
            }
        }

        /// <summary>
        /// Null until the first Success reply; a failed reply leaves the last values in place.
        /// </summary>
        public float[] MeasuredOffset { get { return _measuredOffset; } }

        public MeasureStackChannelOffset(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public MeasureStackChannelOffset(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                _measuredOffset = new float[_numChannels];
                // The reply repeats one byte per channel before the floats, so float n is read at
                // count + 4n. With 2 channels, the floats are at 2 and 6.
                for ( int n = 0 ; n < _numChannels ; ++n)
                    response.GetParameter(_numChannels + (4*n), ref _measuredOffset[n]);
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            // Logs the channel list, which is zero-filled if only NumberOfChannels was set.
            lines.Add(new List<string> { string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(ChannelList))});
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Measured Offset (mv): {0}", ArrayToString.ArrayObjectToString(MeasuredOffset)) });
        }
    }

    /// <summary>
    /// Uses the same request and reply layout as MeasureStackChannelOffset, sent as
    /// QueryInternalChannelOffset.
    /// </summary>
    public class MeasureStackInternalChannelOffset : DiagnosticsCommands
    {
        /// <summary>
        /// As in MeasureStackChannelOffset, a byte count that ChannelList can change, with values
        /// wrapping above 255.
        /// </summary>
        private byte _numChannels = 0;
        private byte[] _channelList;

        protected override Commands _Command { get { return Commands.QueryInternalChannelOffset; } }

        public byte NumberOfChannels
        {
            get { return _numChannels; }
            // Replaces both the parameter buffer and the list with zeroed arrays, so set it before
            // ChannelList if at all.
            set
            {
                _numChannels = value;
                command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        public byte[] ChannelList
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // A length change reallocates the buffer to one byte per channel before the
                // channel numbers are written.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    command.Parameter = new byte[_numChannels];
                }
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, _channelList[n]);
            }
        }

        /// <summary>
        /// Publicly readable, but assigned only by WholePackage.
        /// </summary>
        public float[] MeasuredInternalOffset { get; private set; }

        public MeasureStackInternalChannelOffset(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public MeasureStackInternalChannelOffset(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                // This is replaced only on Success and stays null until the first successful
                // reply.
                MeasuredInternalOffset = new float[_numChannels];
                // With 3 channels, the floats follow the three leading bytes at offsets 3, 7 and
                // 11.
                for (int n = 0; n < _numChannels; ++n)
                    response.GetParameter(_numChannels + (4 * n), ref MeasuredInternalOffset[n]);
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { "StackChannels: " + ArrayToString.ArrayObjectToString(ChannelList) });
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { "Measured Internal Offset (mv): " + ArrayToString.ArrayObjectToString(MeasuredInternalOffset) });
        }
    }

    /// <summary>
    /// Sends one byte per channel and reads back one unsigned 16-bit resistance per channel,
    /// exposed as floats.
    /// </summary>
    public class MeasureStackChannelBridgeResistance : DiagnosticsCommands
    {
        private byte _numChannels = 0;
        private byte[] _channelList;
        private float[] _measuredBridgeResistanceOhms;

        protected override Commands _Command { get { return Commands.QueryBridgeResistance; } }

        /// <summary>
        /// Setting this zeroes the channel list and parameter buffer, so any StackChannelList
        /// assignment must come afterward.
        /// </summary>
        public byte NumberOfChannels
        {
            get { return _numChannels; }
            set
            {
                _numChannels = value;
                command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        public byte[] StackChannelList
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // The buffer is reallocated only when the new list has a different length. The
                // count is cast to byte.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    command.Parameter = new byte[_numChannels];
                }
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, _channelList[n]);
            }
        }

        /// <summary>
        /// Null until a Success reply, and unchanged by a failed one.
        /// </summary>
        public float[] MeasuredBridgeResistanceOhms { get { return _measuredBridgeResistanceOhms; } }

        public MeasureStackChannelBridgeResistance(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public MeasureStackChannelBridgeResistance(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            if (response.Status == CommandStatus.Success)
            {
                _measuredBridgeResistanceOhms = new float[_numChannels];
                for (int n = 0; n < _numChannels; ++n)
                {
                    ushort val;
                    // The reply starts directly with the values, one ushort at offset 2n. Each
                    // value is widened to float exactly, so results are whole numbers, for example
                    // 350 becomes 350.0.
                    response.GetParameter(2 * n, out val);
                    _measuredBridgeResistanceOhms[n] = val;
                }
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(StackChannelList)) });
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Measured Resistance (ohms): {0}", ArrayToString.ArrayObjectToString(MeasuredBridgeResistanceOhms)) });
        }
    }

    /// <summary>
    /// Sends one byte per channel and reads back one float resistance per channel, starting at
    /// reply offset zero.
    /// </summary>
    public class QuerySquibResistance : DiagnosticsCommands
    {
        private byte _numChannels = 0;
        private byte[] _channelList;
        private float[] _measuredSquibResistanceOhms;

        protected override Commands _Command { get { return Commands.QuerySquibResistance; } }

        /// <summary>
        /// Discards any channel list already set and zero-fills the parameter buffer.
        /// </summary>
        public byte NumberOfChannels
        {
            get { return _numChannels; }
            set
            {
                _numChannels = value;
                command.Parameter = new byte[_numChannels];
                _channelList = new byte[_numChannels];
            }
        }

        public byte[] StackChannelList
        {
            get { return _channelList; }
            set
            {
                _channelList = value;
                // A length change reallocates the buffer. An equal length overwrites the existing
                // bytes in place.
                if (_numChannels != _channelList.Length)
                {
                    _numChannels = (byte)_channelList.Length;
                    command.Parameter = new byte[_numChannels];
                }
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, _channelList[n]);
            }
        }

        public float[] MeasuredSquibResistanceOhms { get { return _measuredSquibResistanceOhms; } }

        public QuerySquibResistance(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }
        public QuerySquibResistance(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            // One local is reused for every read; each value is copied into the array before the
            // next read overwrites it.
            float value = 0;
            if (response.Status == CommandStatus.Success)
            {
                    _measuredSquibResistanceOhms = new float[_numChannels];
                    for (int n = 0; n < _numChannels; ++n)
                    {
                        // With 3 channels, the floats are read at offsets 0, 4 and 8.
                        response.GetParameter(4 * n, ref value);
                        _measuredSquibResistanceOhms[n] = value;
                    }
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("StackChannels: {0}", ArrayToString.ArrayObjectToString(StackChannelList)) });
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<string> { string.Format("Measured Resistance (ohms): {0}", ArrayToString.ArrayObjectToString(MeasuredSquibResistanceOhms)) });
        }
    }

    /// <summary>
    /// Sends channel numbers followed by one gain-of-one flag per channel, and reads back one
    /// unsigned 16-bit standard deviation per channel, widened to float.
    /// </summary>
    public class MeasureChannelNoiseStatistic : DiagnosticsCommands
    {
        /// <summary>
        /// Stored as a byte; lengths above 255 wrap when cast.
        /// </summary>
        private byte _numChannels = 0;
        private byte[] _channelList;
        private bool[] _usegainofone;
        /// <summary>
        /// Rebuilt on every reply, not only on Success.
        /// </summary>
        private float[] _stddev;

        protected override Commands _Command { get { return Commands.QueryChannelNoiseStatistic; } }
        

        public byte[] ChannelList
        {
            get { return _channelList; }
            set
            {
                // always have to re-alloc the command structure since we are switching to use
                //  the parameter area of the command structure because the parameter buffer
                //  may be resized under the covers to what was passed here.
                if (value.Length != _numChannels)
                {
                    // A length change resets both the list and the gain flags and allocates a
                    // 2n-byte buffer. Flags written earlier are lost, so set ChannelList first and
                    // UseGainOfOne after it with the same length.
                    _channelList = new byte[value.Length];
                    _usegainofone = new bool[value.Length];
                    _numChannels = (byte)value.Length;
                    command.Parameter = new byte[2 * _numChannels];
                }
                // The freshly allocated list is replaced at once by the caller's array, which is
                // kept without copying.
                _channelList = value;
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(n, value[n]);
            }
        }

        public bool[] UseGainOfOne
        {
            get { return _usegainofone; }
            set
            {
                // Mirrors ChannelList. A length change here zeroes the channel list and buffer,
                // while an equal length leaves the channel bytes untouched.
                if (value.Length != _numChannels)
                {
                    _channelList = new byte[value.Length];
                    _usegainofone = new bool[value.Length];
                    _numChannels = (byte)value.Length;
                    command.Parameter = new byte[2 * _numChannels];
                }
                _usegainofone = value;
                // Flag n is written at byte count + n; with 3 channels the flags occupy bytes 3, 4
                // and 5.
                for (int n = 0; n < _numChannels; ++n)
                    command.SetParameter(_numChannels + n, value[n]);
            }
        }

        public float[] StandardDeviation { get { return _stddev; } }

        public MeasureChannelNoiseStatistic(RALMEDEX.DASLib.Communication.ICommunication sock)
            : base(sock)
        {
        }

        public MeasureChannelNoiseStatistic(RALMEDEX.DASLib.Communication.ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        protected override CommandReceiveAction WholePackage()
        {
            // This is allocated before the status check, so after a non-Success reply
            // StandardDeviation is a zero-filled array of the current count rather than the
            // previous results.
            _stddev = new Single[_numChannels];
            if (response.Status == CommandStatus.Success)
            {
                // The reply must be exactly n channel bytes plus n two-byte values, 3n in all; 4
                // channels need 12 bytes. Any other length throws and leaves the zeroed array in
                // place.
                if (response.ParameterLength != (2*_numChannels) + _numChannels)
                    throw new ApplicationException("MeasureChannelNoiseStatistic: Error getting standard deviation values for all channels requested: length is " + response.ParameterLength.ToString());
                
                var local = new UInt16[_numChannels];

                for (int n = 0; n < _numChannels; ++n)
                {
                    // Value n sits after the leading channel bytes at count + 2n; with 4 channels
                    // that is offsets 4, 6, 8 and 10.
                    response.GetParameter(_numChannels + n*2, out local[n]);
                    _stddev[n] = local[n];
                }
            }
            return CommandReceiveAction.Complete;
        }

        public override void CommandToString(ref List<List<string>> lines)
        {
            base.CommandToString(ref lines);
            lines.Add(new List<string> { string.Format("Stack channels: {0}, Use G=1: {1}", ArrayToString.ArrayObjectToString(ChannelList), ArrayToString.ArrayObjectToString(UseGainOfOne)) });
        }
        public override void ResponseToString(ref List<List<string>> lines)
        {
            base.ResponseToString(ref lines);
            // Repeats the request arrays next to the results, so each logged response line can be
            // read on its own.
            lines.Add(new List<string> { string.Format("Stack channels: {0}, Use G=1: {1}, Standard deviation: {2}", ArrayToString.ArrayObjectToString(ChannelList), ArrayToString.ArrayObjectToString(UseGainOfOne), ArrayToString.ArrayObjectToString(StandardDeviation)) });
        }
    }
}
