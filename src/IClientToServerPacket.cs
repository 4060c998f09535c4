/*
 * Packet contract for client-to-server traffic that adds a read-only DataFileds string to IPacket.
 */
namespace SPASProtocol
{
    public interface IClientToServerPacket : IPacket
    {
        string DataFileds { get; }
    }
}
