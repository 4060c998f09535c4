namespace SPASProtocol
{
	/// <summary>
	/// Each request is odd and its result is the next even number; the hundreds and larger blocks
	/// group features. Values go over the wire and must not be reused.
	/// </summary>
	public enum MessageType
	{
		kInvalid = 0,
		
		/// For User Join
		kUserJoinRequest = 101,
		kUserJoinResult = 102,
		
		/// For User Login
		kUserLoginRequest = 103,
		kUserLoginResult = 104,

		/// For User Relogin
		kUserReloginRequest = 105,
		kUserReloginResult = 106,

		/// For User DataSave
		kUserDataSaveRequest = 201,
		kUserDataSaveResult = 202,
		
		/// For User DataLoad
		kUserDataLoadRequest = 203,
		kUserDataLoadResult = 204,
		
		/// For User Migrate
		kUserDataGenerateMoveKeyRequest = 205,
		kUserDataGenerateMoveKeyResult = 206,
		kUserDataLoadMoveKeyRequest = 207,
		kUserDataLoadMoveKeyResult = 208,
		
		/// For User Nickname
		kUserNicknameChangeRequest = 209,
		kUserNicknameChangeResult = 210,

		/// For Public Data
		kUserPublicDataSaveRequest = 211,
		kUserPublicDataSaveResult = 212,

		kUserPublicDataLoadRequest = 213,
		kUserPublicDataLoadResult = 214,

        /// for userID
        kUserPublicDataRequest = 215,
        kUserPublicDataResult = 216,

        ///for userMatching
        kUserPublicDataMatchingRequest = 217,
        kUserPublicDataMatchingResult = 218,

		/// For Service Status
		kServiceStatusRequest = 301,
		kServiceStatusResult = 302,

		/// For Server Time
		kServiceServerTimeRequest = 303,
		kServiceServerTimeResult = 304,
		
		/// For Service Variable
		kServiceVariableRequest = 305,
		kServiceVariableResult = 306,

		/// For Alive
		kAliveRequest = 401,
		kAliveResult = 402,

		/// For Ranking
		kRankingSetScoreRequest = 501,
		kRankingSetScoreResult = 502,
	
		kRankingUserRequest = 503,
		kRankingUserResult = 504,
	
		kRankingRankRequest = 505,
		kRankingRankResult = 506,	
	
		kRankingLengthRequest = 507,
		kRankingLengthResult = 508,

		/// For Ranking Match
		kRankingMatchDataSaveRequest = 509,
		kRankingMatchDataSaveResult = 510,
	
		kRankingMatchRequest = 511,
		kRankingMatchResult = 512,	

		/// For Post
		kPostListRequest = 1001,
		kPostListResult = 1002,

		kPostReceiveRequest = 1003,
		kPostReceiveResult = 1004,
	
		/// For Purchase
		kPurchaseReadyRequest = 100001,
		kPurchaseReadyResult = 100002,

		kPurchaseValidationRequest = 100003,
		kPurchaseValidationResult = 100004,

		kPurchaseLogRequest = 100005,
		kPurchaseLogResult = 100006,

		/// For Coupon
		kCouponUseRequest = 110001,
		kCouponUseResult = 110002,

		/// For Log
		kLogCurrencyRequest = 120001,
		kLogCurrencyResult = 120002,
		kLogCustomRequest = 120003,
		kLogCustomResult = 120004,
	}
}
