namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;

    /// <summary>
    /// A command for enabling DAS fault checking.
    /// </summary>
    public class EnableFaultChecking : ArmCommands
    {
        /// <summary>
        /// Get the protected _Command recognized by the DAS.
        /// </summary>
        protected override Commands _Command => Commands.EnableFaultChecking;

        /// <summary>
        /// Initializes a new instance of the EnableFaultChecking class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        public EnableFaultChecking(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Initializes a new instance of the EnableFaultChecking class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        /// <param name="TimeoutMillisec">The milliseconds after which the .NET command object will return control to the calling program.</param>
        public EnableFaultChecking(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }
}
