/*
 * User ID and secret pair, encodable as one protobuf message.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class UserAuthInfo : ProtoExtention<UserAuthInfo> {
		[ProtoMember(1)]
		public string UserID { get; set; }
		[ProtoMember(2)]
		public string UserSecret { get; set; }
	}
}
