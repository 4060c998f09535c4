/*
 * Messages report the MessageType value they belong to through a read-only property.
 */
namespace SPASProtocol
{
    public interface IMessage
    {
        MessageType MessageType { get; }
    }
}
