/*
 * Account platforms a PlatformInfo can name; zero is the invalid default.
 */
namespace SPASProtocol{
	public enum PlatformType{
		kInvalid = 0,
		kGuest = 1,
		kFacebook = 2,
		kKakao = 3,
	}
}
