/*
 * Authentication kinds an AuthenticationInfo can declare, with zero meaning invalid.
 */
namespace SPASProtocol{
	public enum AuthenticaionType{
		kInvalid = 0,
		kNoAuth = 1,
		kUser = 2,
		kSession = 3,
	}
}
