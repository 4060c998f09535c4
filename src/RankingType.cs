/*
 * Ranking periods are daily or weekly, with zero as invalid.
 */
namespace SPASProtocol{
	public enum RankingType{
		kInvalid = 0,
		kDaily = 1,
		kWeekly = 2,
	}
}
