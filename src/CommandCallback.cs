namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// Called once by Execute(cb, data) when the reply (or the timeout) has been handled.
    /// </summary>
    public delegate CommandReceiveAction CommandCallback(RALMEDEX.Common.ICommand.ICommandReport report);
}
