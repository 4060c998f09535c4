/*
 * Bundles a request's MessageType and number with its ResultPacket in one encodable protobuf
 * message.
 */
using ProtoBuf;

using SPASProtocol.Utility;
using SPASProtocol.ProtobufInfo;

namespace SPASProtocol.ProtobufInfo{
	[ProtoContract]
	public class ResultCacheInfo : ProtoExtention<ResultCacheInfo> {
		[ProtoMember(1)]
		public MessageType RequestType;
		[ProtoMember(2)]
		public int RequestNum;
        [ProtoMember(3)]
        public ResultPacket Result;
	}
}
