/*
 * Sets the arm's realtime sample rate through the generic arm-attribute setter, and replaces the
 * requested rate with a fixed one on recorders that lack the rate command.
 */
using System;
using RALMEDEX.DASLib.Communication;
using static RALMEDEX.DASLib.Command.SLICE.AttributeTypes;

namespace RALMEDEX.DASLib.Command.SLICE
{
	//-------------------------------------------------------------------------
	public class SetRealtimeSampleRate : SetArmAttribute
	{
		private const UInt32 SAMPLE_RATE_V3 = 2000;		//hard-coded for V3s

		//---------------------------------------------------------------------
		public SetRealtimeSampleRate(ICommunication sock)
			: base(sock)
		{
		}

		//---------------------------------------------------------------------
		public SetRealtimeSampleRate(ICommunication sock, int TimeoutMillisec)
			: base(sock, TimeoutMillisec)
		{
		}

		//---------------------------------------------------------------------
		public void SetValue(UInt32 realtimeSampleRate)
		{
			UInt32 value = realtimeSampleRate;

            // If the recorder does not support the command, the caller's rate is dropped. For
            // example, a request for 5000 sends SAMPLE_RATE_V3, which is 2000.
            if (!recorder.IsCommandSupported(ProtocolLimited.Commands.RealtimeSampleRate))
				value = SAMPLE_RATE_V3;
			base.SetValue(ArmAndEventAttributes.RealtimeSampleRate, value, true);
		}
	}	//end class
}	//end namespace
