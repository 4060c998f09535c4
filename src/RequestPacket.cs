/*
 * Client request envelope carrying one message packet together with service, user-authentication
 * and device-tracking info, encodable as protobuf.
 */
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    /// <summary>
    /// ProtoCustom is present here but IsAllowNull is left unset, so ProtobufUtility.Deserialize
    /// turns null bytes into null rather than an empty packet.
    /// </summary>
    [ProtoCustom]
    [ProtoContract]
    public class RequestPacket : ProtoExtention<RequestPacket>, IClientToServerPacket
    {
        public string DataFileds
        {
            get { return "r"; }
        }

        [ProtoMember(1)]
        public MessagePacket RequestMessage;
        [ProtoMember(2)]
        public ServiceAuthInfo ServiceAuthInfo;
        [ProtoMember(3)]
        public AuthenticationInfo AuthInfo;
        [ProtoMember(4)]
        public TrackingInfo TrackingInfo;
    }
}
