/*
 * String kinds are plain text, string bag or user ID, with zero invalid.
 */
namespace SPASProtocol{
	public enum StringType{
		kInvalid = 0,
		kText = 1,
		kStringBag = 2,
		kUserID = 3,
	}
}
