/*
 * Request message asking for public data under one key within a representative start-to-end range;
 * its MessageType is fixed to kUserPublicDataMatchingRequest.
 */
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class UserPublicDataMatchingRequestMessage : ProtoExtention<UserPublicDataMatchingRequestMessage>, IMessage
    {
        [ProtoMember(1)]
        public string DataKey;
        [ProtoMember(2)]
        public int RepresentativeStart;
        [ProtoMember(3)]
        public int RepresentativeEnd;
        public MessageType MessageType
        {
            get { return MessageType.kUserPublicDataMatchingRequest; }
        }
    }
}
