using RALMEDEX.DASLib.Command;
using RALMEDEX.DASLib.Communication;

namespace RALMEDEX.DASLib.Command.SLICE
{
	/// <summary>
	/// This command is used to end a realtime session and return the instrument back 
	/// to the Idle (informational) state where it can accept other commands.
	/// </summary>
	public class EndRealtimeMode : RealtimeCommands
	{
		#region Construct and Destruct
		/// <summary>
		/// A command that ends a realtime session.
		/// </summary>
		/// <param name="sock">Connection, see ICommunication.</param>
		public EndRealtimeMode(ICommunication sock)
			: base(sock)
		{
		}
        /// <summary>
        /// A command that ends a realtime session.
        /// </summary>
        /// <param name="sock">Connection, see ICommunication.</param>
        public EndRealtimeMode(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec)
        {
        }
		#endregion
		#region Methods - Overrides
		/// <summary>
		/// This override selects the command code sent to the instrument, and it is the only thing
		/// that sets this command apart from the other realtime commands.
		/// </summary>
		protected override RealtimeCommands.Commands _Command
		{
			get { return RealtimeCommands.Commands.EndRealtimeMode; }
		}
		#endregion
	}
}
