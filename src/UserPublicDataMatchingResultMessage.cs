/*
 * Result message listing matched UserPublicDataInfo entries; its MessageType is fixed to
 * kUserPublicDataMatchingResult, pairing it with the matching request.
 */
using System.Collections.Generic;
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class UserPublicDataMatchingResultMessage : ProtoExtention<UserPublicDataMatchingResultMessage>, IMessage
    {
        [ProtoMember(1)]
        public List<UserPublicDataInfo> UserPublicDataMatchingList;
        public MessageType MessageType
        {
            get { return MessageType.kUserPublicDataMatchingResult; }
        }
    }
}
