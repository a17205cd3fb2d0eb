namespace RALMEDEX.Common.ICommand
{
    /// <summary>
    /// What a command hands its callback: the outcome and the object the caller passed in.
    /// </summary>
    public interface ICommandReport
    {
        object CallbackObject { get; set; }

        RALMEDEX.DASLib.Command.CommandStatus Status { get; set; }
    }
}
