/*
 * Purchase platforms; PaymentWall sits at 11, and zero is invalid.
 */
namespace SPASProtocol{
	public enum PurchasePlatformType{
		kInvalid = 0,
		kGooglePlay = 1,
		kApple = 2,
		kPaymentWall = 11,
	}
}
