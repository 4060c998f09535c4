/*
 * Status record for a service on one market, holding its state, notice, bundle, store URL and
 * three integer client-version thresholds, encodable as one protobuf message.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class ServiceStatusInfo : ProtoExtention<ServiceStatusInfo> {
		[ProtoMember(1)]
		public string ServiceID;
		[ProtoMember(2)]
		public MarketType Market;
		[ProtoMember(3)]
		public ServiceState State;
		[ProtoMember(4)]
		public string Notice;
		[ProtoMember(5)]
		public string Bundle;
		[ProtoMember(6)]
		public int MinClientVersion;
		[ProtoMember(7)]
		public int AllowClientVersion;
		[ProtoMember(8)]
		public string MarketUrl;
		[ProtoMember(9)]
		public int NewClientVersion;
	}
}
