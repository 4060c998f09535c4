/*
 * Defines ranking message pairs: setting a score, reading entries for named users or for a
 * position range, counting entries, saving match data and requesting matches within a score
 * window. Every request class here carries RankingKey at tag 1. The user, rank and length requests
 * also share IsBeforeSeason at tag 2, while their results carry only data, not the key, so callers
 * must track which board a result belongs to.
 */
using ProtoBuf;
using System.Collections.Generic;

using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class RankingSetScoreRequestMessage : ProtoExtention<RankingSetScoreRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingSetScoreRequest; } }
        [ProtoMember(1)]
        public string RankingKey;
        /// <summary>
        /// A double, so fractional scores are kept as written, and no range is checked here.
        /// </summary>
        [ProtoMember(2)]
        public double Score;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class RankingSetScoreResultMessage : ProtoExtention<RankingSetScoreResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingSetScoreResult; } }
    }

    [ProtoContract]
    public class RankingUserRequestMessage : ProtoExtention<RankingUserRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingUserRequest; } }
        [ProtoMember(1)]
        public string RankingKey;
        [ProtoMember(2)]
        public bool IsBeforeSeason;
        /// <summary>
        /// A property rather than a field, but protobuf-net serializes both the same way, and an
        /// empty list may decode as null.
        /// </summary>
        [ProtoMember(3)]
        public List<string> RankingUserList { get; set; }
    }
    [ProtoContract]
    public class RankingUserResultMessage : ProtoExtention<RankingUserResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingUserResult; } }
        [ProtoMember(1)]
        public List<RankingInfo> RankingList { get; set; }
    }
    [ProtoContract]
    public class RankingRankRequestMessage : ProtoExtention<RankingRankRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingRankRequest; } }
        [ProtoMember(1)]
        public string RankingKey;
        [ProtoMember(2)]
        public bool IsBeforeSeason;
        /// <summary>
        /// Start and End are passed through as given; nothing here checks that Start is at most End
        /// or that either is non-negative.
        /// </summary>
        [ProtoMember(3)]
        public long Start;
        [ProtoMember(4)]
        public long End;
    }
    [ProtoContract]
    public class RankingRankResultMessage : ProtoExtention<RankingRankResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingRankResult; } }
        [ProtoMember(1)]
        public List<RankingInfo> RankingList { get; set; }
    }
    [ProtoContract]
    public class RankingLengthRequestMessage : ProtoExtention<RankingLengthRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingLengthRequest; } }
        [ProtoMember(1)]
        public string RankingKey;
        [ProtoMember(2)]
        public bool IsBeforeSeason;
    }
    [ProtoContract]
    public class RankingLengthResultMessage : ProtoExtention<RankingLengthResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingLengthResult; } }
        /// <summary>
        /// A 64-bit count, so a board larger than int range still fits.
        /// </summary>
        [ProtoMember(1)]
        public long Length { get; set; }
    }
    [ProtoContract]
    public class RankingMatchDataSaveRequestMessage : ProtoExtention<RankingMatchDataSaveRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingMatchDataSaveRequest; } }
        [ProtoMember(1)]
        public string RankingKey;
        /// <summary>
        /// The format of EncodedData is not defined by this class; it is carried as an opaque
        /// string.
        /// </summary>
        [ProtoMember(2)]
        public string EncodedData;
        [ProtoMember(3)]
        public double DefaultScore;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class RankingMatchDataSaveResultMessage : ProtoExtention<RankingMatchDataSaveResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingMatchDataSaveResult; } }
    }
    [ProtoContract]
    public class RankingMatchRequestMessage : ProtoExtention<RankingMatchRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingMatchRequest; } }

        [ProtoMember(1)]
        public string RankingKey;
        /// <summary>
        /// ScoreStart, ScoreEnd and ScoreAdd are doubles, while Count and Retry are 32-bit ints; no
        /// bounds or ordering between them are checked here.
        /// </summary>
        [ProtoMember(2)]
        public double ScoreStart;
        [ProtoMember(3)]
        public double ScoreEnd;
        [ProtoMember(4)]
        public double ScoreAdd;
        [ProtoMember(5)]
        public int Count;
        [ProtoMember(6)]
        public int Retry;
    }
    [ProtoContract]
    public class RankingMatchResultMessage : ProtoExtention<RankingMatchResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kRankingMatchResult; } }
        /// <summary>
        /// A plain field list; an empty result may decode as null instead of an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<RankingMatchInfo> RankingMatchInfoList;
    }
}
