/*
 * Device platforms for TrackingInfo; the editor sits apart at 99, and zero is invalid.
 */
namespace SPASProtocol{
	public enum DevicePlatformType{
		kInvalid = 0,
		kAos = 1,
		kIos = 2,
		kEditor = 99,
	}
}
