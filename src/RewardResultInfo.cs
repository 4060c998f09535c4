/*
 * Wraps a list of RewardInfo entries in one protobuf message.
 */
using System.Collections.Generic;
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class RewardResultInfo {
		[ProtoMember(1)]
		public List<RewardInfo> RewardList;
	}
}
