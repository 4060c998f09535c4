/*
 * Purchase log entry with product, start and finish times, developer payload and transaction ID,
 * serialized by protobuf field number.
 */
using System;
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class PurchaseLogInfo {
		[ProtoMember(1)]
		public string ProductID;
		[ProtoMember(2)]
		public DateTime StartDate;
		[ProtoMember(3)]
		public DateTime FinishDate;
		[ProtoMember(4)]
		public string DeveloperPayload;
		[ProtoMember(5)]
		public string TransactionID;
	}
}
