namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// What WholePackage tells the base after a reply: the reply is handled and the command ends.
    /// </summary>
    public enum CommandReceiveAction
    {
        Complete
    }
}
