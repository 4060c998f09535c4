/*
 * Session key plus a request number, encodable as one protobuf message.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class SessionAuthInfo : ProtoExtention<SessionAuthInfo> {
		[ProtoMember(1)]
		public string SessionKey { get; set; }
		[ProtoMember(2)]
        public int RequestNum { get; set; }
	}
}
