/*
 * Class attribute whose IsAllowNull flag tells ProtobufUtility.Deserialize to return a new
 * instance for null bytes.
 */
using System;

namespace SPASProtocol.Utility
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ProtoCustomAttribute : Attribute {
		public bool IsAllowNull { get; set; }
	}
}
