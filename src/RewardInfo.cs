/*
 * One reward, made of an integer type code, a type ID, an amount and a free-form parameter string.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class RewardInfo {
		[ProtoMember(1)]
		public int RewardType;
		[ProtoMember(2)]
		public int TypeID;
		[ProtoMember(3)]
		public int Amount;
		[ProtoMember(4)]
		public string Param;
	}
}
