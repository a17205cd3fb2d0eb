namespace RALMEDEX.DASLib.Command
{
    /// <summary>
    /// The packet of a SLICE command; the frame layout itself lives in CommandPacketBase.
    /// </summary>
    public abstract class SliceCommandPacketBase : CommandPacketBase
    {
        protected SliceCommandPacketBase()
            : base()
        {
        }

        protected SliceCommandPacketBase(byte[] Bytes)
            : base(Bytes)
        {
        }
    }
}
