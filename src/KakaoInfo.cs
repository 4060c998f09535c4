/*
 * Kakao player ID and access token as a protobuf contract with an inherited Encode.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class KakaoInfo : ProtoExtention<KakaoInfo> {
		[ProtoMember(1)]
		public string PlayerID { get; set; }
		[ProtoMember(2)]
		public string AccessToken { get; set; }
	}
}
