namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// Status byte of a reply (header byte 3). Success is 0; the codes from TruncatedMessage up are
    /// set by the host itself, never by the recorder.
    /// </summary>
    public enum CommandStatus : byte
    {
        Success = 0,
        CommandFail = 1,
        CommandFailBothLinesShorted = 2,
        CommandFailTriggerLineShorted = 3,
        CommandFailBothLinesNotOpened = 4,
        TruncatedMessage = 0xFD,
        IncorrectHostMacReceived = 0xFE,
        Timeout = 0xFF
    }
}
