/*
 * Holds two strings, UserDB and LogDB, as protobuf members.
 */
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class UserSession
    {
        [ProtoMember(1)]
        public string UserDB { get; set; }
        [ProtoMember(2)]
        public string LogDB { get; set; }
    }
}
