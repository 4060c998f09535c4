/*
 * One user's public data entry, made of user ID, data key and encoded data string.
 */
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class UserPublicDataInfo
    {
        [ProtoMember(1)]
        public string UserID;
        [ProtoMember(2)]
        public string DataKey;
        [ProtoMember(3)]
        public string EncodedData;
    }
}
