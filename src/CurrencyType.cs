/*
 * Currency kinds, with zero reserved as the invalid default.
 */
namespace SPASProtocol{
	public enum CurrencyType{
		kInvalid = 0,
		kGold = 1,
		kCash = 2,
	}
}
