/*
 * Device, market, region and version details carried in RequestPacket.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol{
	[ProtoContract]
	public class TrackingInfo {
		[ProtoMember(1)]
		public DevicePlatformType Platform;
		[ProtoMember(2)]
		public MarketType Market;
		[ProtoMember(3)]
		public string DeviceID;
		[ProtoMember(4)]
		public string Region;
		[ProtoMember(5)]
		public string Version;
		/// <summary>
		/// Pads one-digit segments to two digits and joins them, so "1.2.10" gives "010210", parsed
		/// as 10210; an empty string or non-digit text makes int.Parse throw.
		/// </summary>
		static public int ParseVersion(string versionString){
			string noDotVersion = "";
			foreach(string versionElement in versionString.Split('.')){
				noDotVersion += (1 == versionElement.Length ? "0" : "") + versionElement;
			}
			return int.Parse (noDotVersion);
		}
	}
}
