/*
 * One ranking row made of user ID, rank and score, as a protobuf contract.
 */
using ProtoBuf;

namespace SPASProtocol
{
    [ProtoContract]
    public class RankingInfo
    {
        [ProtoMember(1)]
        public string UserID;
        [ProtoMember(2)]
        public long Rank;
        [ProtoMember(3)]
        public double Score;
    }
}
