namespace RALMEDEX.DASLib.Command.SLICE
{
    using RALMEDEX.DASLib.Communication;

    /// <summary>
    /// A command for disabling DAS fault checking.
    /// </summary>
    public class DisableFaultChecking : ArmCommands
    {
        /// <summary>
        /// Get the protected _Command recognized by the DAS.
        /// </summary>
        protected override Commands _Command => Commands.DisableFaultChecking;

        /// <summary>
        /// Initializes a new instance of the DisableFaultChecking class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        public DisableFaultChecking(ICommunication sock) : base(sock) { }

        /// <summary>
        /// Initializes a new instance of the DisableFaultChecking class.
        /// </summary>
        /// <param name="sock">Communication channel to the DAS.</param>
        /// <param name="TimeoutMillisec">The milliseconds after which the .NET command object will return control to the calling program.</param>
        public DisableFaultChecking(ICommunication sock, int TimeoutMillisec) : base(sock, TimeoutMillisec) { }
    }
}
