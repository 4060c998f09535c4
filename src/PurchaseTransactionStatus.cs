/*
 * Purchase transaction states are ready or finish, with zero for invalid.
 */
namespace SPASProtocol{
	public enum PurchaseTransactionStatus{
		kInvalid = 0,
		kReady = 1,
		kFinish = 2,
	}
}
