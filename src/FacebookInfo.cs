/*
 * Facebook account ID and access token as a protobuf contract, encodable to bytes through the
 * inherited Encode.
 */
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class FacebookInfo : ProtoExtention<FacebookInfo>
    {
        [ProtoMember(1)]
        public string FBID { get; set; }
        [ProtoMember(2)]
        public string AccessToken { get; set; }
    }
}
