namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;

    /// <summary>
    /// Command to get raw DAS samples.  Returns samples from 1 to n samples for n channels.
    /// </summary>
    public class GetRealtimeSamplesSLICE6 : GetRealtimeSamples
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRealtimeSamplesSLICE6"/> class.
        /// </summary>
        /// <param name="sock">DAS Socket</param>
        public GetRealtimeSamplesSLICE6(ICommunication sock) : base(sock)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRealtimeSamplesSLICE6"/> class.
        /// </summary>
        /// <param name="sock">The sock.</param>
        /// <param name="TimeoutMillisec">The timeout millisec.</param>
        public GetRealtimeSamplesSLICE6(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }

        /// <summary>
        /// Called when [whole package].
        /// </summary>
        /// <returns>CommandReceiveAction.</returns>
        protected override CommandReceiveAction WholePackage()
        {
            try
            {
                if (this.response.Status == CommandStatus.Success)
                {
                    // The first 8 parameter bytes come before the samples, which hold one 2-byte
                    // value per channel per sample. Integer division drops a trailing partial row:
                    // with 3 channels and 32 bytes, size = 24 / 6 = 4.
                    int size = (this.response.ParameterLength - 8) / (_channels * 2);
                    this._samplesreturned = size;
                    int i, j, k;
                    ushort s;

                    this._data = new System.Collections.Generic.List<short[]>(_channels);
                    if (this.response.ParameterLength > 0)
                    {
                        this.response.GetParameter(0, out this._samplenumber);
                    }

                    for (i = 0; i < _channels; i++)
                    {
                        this._data.Add(new short[size]);
                    }

                    // Samples are interleaved by channel, so value k of sample i sits at offset 8
                    // + (i * _channels + k) * 2.
                    for (j = 8, i = 0; i < size; i++)
                    {
                        for (k = 0; k < _channels; k++, j += 2)
                        {
                            this.response.GetParameter(j, out s);
                            // Swaps the two bytes of each value, turning 0x1234 into 0x3412.
                            this._data[k][i] = (short)(((s & 0xff) << 8) | ((s >> 8) & 0xff));
                        }
                    }

                    return CommandReceiveAction.Complete;
                }
            }
            catch
            {
                // Any failure reports zero samples, though _data may keep partly filled arrays.
                this._samplesreturned = 0;
            }

            return CommandReceiveAction.Complete;
        }
    }
}
