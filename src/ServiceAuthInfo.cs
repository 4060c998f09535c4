/*
 * Service ID and secret pair carried in RequestPacket as protobuf fields.
 */
using ProtoBuf;

namespace SPASProtocol
{
    [ProtoContract]
    public class ServiceAuthInfo
    {
        [ProtoMember(1)]
        public string ServiceID;
        [ProtoMember(2)]
        public string ServiceSecret;
    }
}
