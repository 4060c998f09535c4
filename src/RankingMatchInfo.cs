/*
 * A ranking row with the same fields as RankingInfo, plus an encoded data string carried with the
 * match entry.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
    public class RankingMatchInfo
    {
		[ProtoMember(1)]
		public string UserID;
		[ProtoMember(2)]
		public long Rank;
		[ProtoMember(3)]
		public double Score;
		[ProtoMember(4)]
		public string EncodedData;
	}
}
