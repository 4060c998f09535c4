/*
 * Defines the post list and post receive exchanges. The list result returns PostInfo entries, the
 * receive request names posts by 64-bit ID, and the receive result returns RewardResultInfo
 * entries.
 */
using System.Collections.Generic;

using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class PostListRequestMessage : ProtoExtention<PostListRequestMessage>, IMessage
    {
        /// <summary>
        /// Carries no fields; the request is identified by its MessageType alone.
        /// </summary>
        public MessageType MessageType { get { return MessageType.kPostListRequest; } }
    }
    [ProtoContract]
    public class PostListResultMessage : ProtoExtention<PostListResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPostListResult; } }
        [ProtoMember(1)]
        public List<PostInfo> PostList { get; set; }
    }
    [ProtoContract]
    public class PostReceiveRequestMessage : ProtoExtention<PostReceiveRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPostReceiveRequest; } }
        /// <summary>
        /// An empty list writes nothing, so after decoding this property can be null rather than an
        /// empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<long> PostIDList { get; set; }
    }
    [ProtoContract]
    public class PostReceiveResultMessage : ProtoExtention<PostReceiveResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPostReceiveResult; } }
        [ProtoMember(1)]
        public List<RewardResultInfo> RewardResultList { get; set; }
    }
}
