/*
 * Wraps a message's encoded bytes together with its MessageType so that
 * MessageFactory.DecodeMessage can pick the right decoder; PackMessage builds one from any message
 * that can encode itself.
 */
using ProtoBuf;

namespace SPASProtocol
{
    [ProtoContract]
    public class MessagePacket
    {
        [ProtoMember(1)]
        public readonly MessageType MessageType;
        [ProtoMember(2)]
        public readonly byte[] Payload;

        public MessagePacket() { }

        public MessagePacket(MessageType messageType, byte[] payload)
        {
            MessageType = messageType;
            Payload = payload;
        }

        public static MessagePacket PackMessage<T>(T message)
            where T : IEncodable, IMessage
        {
            return new MessagePacket(message.MessageType, message.Encode());
        }
    }
}
