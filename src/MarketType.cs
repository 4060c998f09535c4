/*
 * Store market identifiers used by TrackingInfo and ServiceStatusInfo; zero marks invalid.
 */
namespace SPASProtocol{
	public enum MarketType{
		kInvalid = 0,
		kGooglePlay = 1,
		kAppstore = 2,
        kTapTapAndroid = 11,
		kEditor = 99,
	}
}
