namespace SPASProtocol
{
    /// <summary>
    /// What the two envelopes that travel between client and server, RequestPacket and ResultPacket, have in common.
    /// </summary>
    public interface IPacket
    {
    }
}
