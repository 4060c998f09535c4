/*
 * Pairs a PlatformType with an opaque payload byte array as a protobuf contract.
 */
using ProtoBuf;

namespace SPASProtocol
{
    [ProtoContract]
    public class PlatformInfo
    {
        [ProtoMember(1)]
        public PlatformType PlatformType { get; set; }
        [ProtoMember(2)]
        public byte[] Payload { get; set; }
    }
}
