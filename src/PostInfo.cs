/*
 * One post entry with its ID, reward, title, message, sender and expiry, plus integer kind codes
 * for title, message and sender, serialized by protobuf field number.
 */
using System;
using ProtoBuf;

namespace SPASProtocol
{
	[ProtoContract]
	public class PostInfo
	{
		[ProtoMember(1)]
		public long PostID;
		[ProtoMember(2)]
		public RewardInfo Reward;
		[ProtoMember(3)]
		public string Title;
		[ProtoMember(4)]
		public string Message;
		[ProtoMember(5)]
		public string Sender;
		[ProtoMember(6)]
		public DateTime ExpireDate;
		[ProtoMember(7)]
		public int TitleType;
		[ProtoMember(8)]
		public int MessageType;
		[ProtoMember(9)]
		public int SenderType;
	}
}
