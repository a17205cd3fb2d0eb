using System.Collections.Generic;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
    /// <summary>
    /// Command to get raw DAS samples.  Returns samples from 1 to n samples for n channels.
    /// </summary>
    public class GetRealtimeSamplesTSRAIR : GetRealtimeSamples
    {
        #region Class Public API
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRealtimeSamplesTSRAIR"/> class.
        /// </summary>
        /// <param name="sock">DAS Socket</param>
        public GetRealtimeSamplesTSRAIR(ICommunication sock) : base(sock)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRealtimeSamplesTSRAIR"/> class.
        /// </summary>
        /// <param name="sock">The sock.</param>
        /// <param name="TimeoutMillisec">The timeout millisec.</param>
        public GetRealtimeSamplesTSRAIR(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Gets the timestamps.
        /// </summary>
        /// <value>The timestamps.</value>
        public List<ulong> Timestamps
        {
            get { return this._timestamps; }
        }

        #endregion

        /// <summary>
        /// The _timestamps
        /// </summary>
        protected List<ulong> _timestamps;

        #region Derived Class Internal Implementation

        /// <summary>
        /// Called when [whole package].
        /// </summary>
        /// <returns>CommandReceiveAction.</returns>
        protected override CommandReceiveAction WholePackage()
        {
            try
            {
                if (response.Status == CommandStatus.Success)
                {
                    // The samples follow the first 8 bytes, one 2-byte value per channel per
                    // sample. The count truncates: with 4 channels and 30 bytes, size = 22 / 8 =
                    // 2, and the last 6 bytes are ignored.
                    int size = (response.ParameterLength - 8) / (_channels * 2);
                    this._samplesreturned = size;
                    int i, j, k;
                    ushort s;

                    this._data = new System.Collections.Generic.List<short[]>(_channels);
                    this._timestamps = new List<ulong>(size);
                    if (this.response.ParameterLength > 0)
                    {
                        // The first sample number is read from offset 0, ahead of the sample
                        // values.
                        this.response.GetParameter(0, out this._samplenumber);
                    }

                    for (i = 0; i < _channels; i++)
                    {
                        this._data.Add(new short[size]);
                    }

                    for (j = 8, i = 0; i < size; i++)
                    {
                        // Samples are numbered on from the first, so sample i is stamped with its number.
                        this._timestamps.Add(this._samplenumber + (ulong)i);
                        // In interleaved order, sample i of channel k is read from offset 8 + (i *
                        // _channels + k) * 2.
                        for (k = 0; k < _channels; k++, j += 2)
                        {
                            this.response.GetParameter(j, out s);
                            // Each value arrives with its bytes reversed, so 0x00FF becomes
                            // 0xFF00.
                            this._data[k][i] = (short)(((s & 0xff) << 8) | ((s >> 8) & 0xff));
                        }
                    }

                    return CommandReceiveAction.Complete;
                }
            }
            catch
            {
                // A failed parse reports zero samples.
                this._samplesreturned = 0;
            }

            // A non-zero status leaves every field unchanged but returns the same action as
            // success.
            return CommandReceiveAction.Complete;
        }
        #endregion
    }
}
