using System;
using System.Collections.Generic;
using RALMEDEX.DASLib.Command;
using RALMEDEX.Utilities;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Get the current data from a realtime acquisition unit. This command is only valid
    /// during a realtime acquisition session.  The instrument will process this command
    /// and return the current values for each channel.  The data packet contains the
    /// "Channels" entry that describes the number of channels contained in the response
    /// packet.
    /// </summary>
    public class RetrieveSingleSample : RealtimeCommands
    {
        //the offset for converting from unsigned to signed
        const ushort ADC_OFFSET = 0x8000;

        #region Construction / Destruction

        /// <summary>
        /// A command that retrieves a single sample for each channel.
        /// </summary>
        /// <param name="sock">Connection, see ICommunication.</param>
        public RetrieveSingleSample(ICommunication sock)
            : base(sock)
        {
        }

        public RetrieveSingleSample(ICommunication sock, int TimeoutMillisec)
            : base(sock, TimeoutMillisec)
        {
        }

        #endregion

        #region Instance Variables
        public short[] _data = null;
        #endregion

        #region Methods - Overrides

        protected override RealtimeCommands.Commands _Command
        {
            get { return RealtimeCommands.Commands.RetrieveSingleSample; }
        }
        #endregion
        #region Public accessor properties
        /// <summary>
        /// ZeroBasedChannel must be below Channels, and _data stays null until a response with
        /// Success status has been converted.
        /// </summary>
        public short GetChannelData(int ZeroBasedChannel)
        {
            return _data[ZeroBasedChannel];
        }
        /// <summary>
        /// An accessor that tells us how many channels of data we've succesfully retrieved.
        /// </summary>
        public ushort Channels
        { 
            get 
            {
                // Reports zero channels until a response with Success status has been converted.
                if (_data == null)
                {
                    return 0;
                }

                return (ushort)_data.Length; 
            }
        }
        #endregion

        #region Base Class Overrides

        /// <summary>
        /// Overrided for the purpose of data conversion
        /// </summary>
        protected override CommandReceiveAction WholePackage()
        {
            try
            {
                //convert the received data to something useful...
                if (this.response.Status == CommandStatus.Success)
                {
                    // Each channel takes two parameter bytes, so a trailing odd byte is ignored;
                    // for example, 9 bytes give 4 channels.
                    ushort[] tempData = new ushort[response.Parameter.Length / 2];
                    _data = new short[response.Parameter.Length / 2];
                    for (int i = 0; i < (response.Parameter.Length / 2); i++)
                    {
                        // Byte offset 2*i holds the i-th channel's 16-bit value.
                        this.response.GetParameter((2 * i), out tempData[i]);

                        // Raw values above 0x8000 are reinterpreted as negative, so 0xFFFF becomes
                        // -1 and 0x8001 becomes -32767. The value 0x8000 takes the plain cast,
                        // which gives -32768 in an unchecked context.
                        if (tempData[i] > ADC_OFFSET)
                        {
                            _data[i] = (short)((int)tempData[i] - 0x10000);
                        }
                        else
                        {
                            _data[i] = (short)tempData[i];
                        }
                    }
                    return CommandReceiveAction.Complete;
                }
            }
            catch { }
            // The socket closes on every outcome. A failed status keeps the previous _data.
            return CommandReceiveAction.Complete;
        }

        public override void ResponseToString(ref List<List<String>> lines)
        {
            base.ResponseToString(ref lines);
            lines.Add(new List<String>() {String.Format("Channels: {0}, Data: {1}", this.Channels, ArrayToString.ArrayObjectToString(this._data))});
        }
        #endregion
    }
}
