/*
 * Reuses the sample command's state and accessors but turns off command logging and parses a
 * packed layout. After one 8-byte sample number, the channel words follow back to back in channel
 * order, with no per-sample header and no group reordering. Each word has its two bytes swapped
 * and its top bit flipped before it is stored.
 */
using System.Collections.Generic;

using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE { 
	public class GetRealtimeSamplesSLICE2 : GetRealtimeSamples {
		public GetRealtimeSamplesSLICE2(ICommunication sock)
			: base(sock) {
				this.LogCommands = false;
		}

		public GetRealtimeSamplesSLICE2(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec) {
				this.LogCommands = false;
		}

		#region NEW PARSING CODE
		protected override CommandReceiveAction WholePackage() {
			try
			{
				if (response.Status == CommandStatus.Success)
				{
					// With 6 channels and a 248-byte parameter: (248 - 8) / 12 = 20 samples.
					int samples = (response.ParameterLength - 8) / (_channels * 2);
					_samplesreturned = samples;

					_data = new List<short[]>(_channels);

					if (response.ParameterLength > 0)
					{
						response.GetParameter(0, out _samplenumber);
					}

					for (int chan = 0; chan < _channels; chan++)
					{
						_data.Add(new short[samples]);                            
					}

					var param_ptr = 8;
					for (int sample = 0; sample < samples; sample++){ 
						for (int channel = 0; channel < _channels; channel++)
						{
							ushort responseData;

							response.GetParameter(param_ptr, out responseData);
							// Swaps the bytes, then adds 32768 and keeps 16 bits, which flips the
							// top bit: raw 0x3412 becomes 0x1234, then 0x9234, stored as -28108.
							_data[channel][sample] = (short)((((responseData & 0xFF) << 8) | ((responseData >> 8) & 0xFF)) + 32768);
							param_ptr += 2;
						}
					}

					return CommandReceiveAction.Complete;
				}
			}
			catch
			{
				_samplesreturned = 0;
			}

			return CommandReceiveAction.Complete;
		}
        #endregion
	}

}
