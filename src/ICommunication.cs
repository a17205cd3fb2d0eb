namespace RALMEDEX.DASLib.Communication
{
    /// <summary>
    /// The link to one recorder, handed in by the library's caller. Send writes one request frame;
    /// Receive returns the next frame, or null when none came within the timeout.
    /// </summary>
    public interface ICommunication
    {
        string ConnectString { get; }

        int GetMinProto(ProtocolLimited.Commands command);

        bool IsCommandSupported(ProtocolLimited.Commands command);

        bool IsCanceled();

        void Send(byte[] frame);

        byte[] Receive(int timeoutMillisec);
    }
}
