namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;

    /// <summary>
    /// A command for arming the DAS.
    /// </summary>
    public class Arm : ArmCommands
    {
        /// <summary>
        /// Get the protected _Command recognized by the DAS.
        /// </summary>
        protected override Commands _Command => Commands.Arm;

        /// <summary>
        /// Initializes a new instance of the Arm class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        public Arm(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Initializes a new instance of the Arm class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        /// <param name="TimeoutMillisec">The milliseconds after which the .NET command object will return control to the calling program.</param>
        public Arm(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }
}
