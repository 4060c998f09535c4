/*
 * Service availability states are live, maintenance or closed, with zero invalid.
 */
namespace SPASProtocol{
	public enum ServiceState{
		kInvalid = 0,
		kLive = 1,
		kMaintenance = 2,
		kClose = 3,
	}
}
