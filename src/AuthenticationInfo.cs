/*
 * Pairs an authentication kind with raw payload bytes, serialized by protobuf-net field number.
 */
using ProtoBuf;

namespace SPASProtocol
{
    [ProtoContract]
    public class AuthenticationInfo
    {
        [ProtoMember(1)]
        public AuthenticaionType AuthType { get; set; }
        [ProtoMember(2)]
        public byte[] Payload { get; set; }
    }
}
