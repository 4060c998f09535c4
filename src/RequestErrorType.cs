/*
 * Error codes carried in ResultPacket.ErrorType, grouped into numeric bands by area. Packet and
 * message validation sits below 100, processors and auth are in the 100s, and service, user,
 * session, shard, login event, ranking and post codes follow. Purchase, coupon and PaymentWall
 * codes fall in the 200000 to 400000 range.
 */
namespace SPASProtocol
{
    public enum RequestErrorType
    {
        /// <summary>
        /// Zero is the value the parameterless ResultPacket constructor sets, so a packet holds it
        /// before any outcome is assigned; success is kNoError, not zero.
        /// </summary>
        kInvalid = 0,

        /// <summary>
        /// Codes 1 to 4 separate a bad outer packet from a bad message inside it, on both the
        /// request and the result side; ResultPacket.GetSuccessResult returns kInvalidResultMessage
        /// for a null message.
        /// </summary>
        kInvalidRequsetPacket = 1,
        kInvalidRequestMessage = 2,

        kInvalidResultPacket = 3,
        kInvalidResultMessage = 4,

        kUnknownLogicError = 11,
        kNetworkError = 12,

        kRequestProcessorNotExists = 101,
        kAuthenticaionProcessorsNotExists = 102,

        /// For Auth Common
        kInvalidAuthData = 103,

        /// For Service Status
        kServiceInvalid = 201,

        /// For Service Variable
        kServiceVariableNotExists = 202,

        /// For User
        kUserShardInsertFailed = 301,
        kUserShardUpdateFailed = 302,
        kUserIDAlreadyExists = 303,
        kUserInsertFailed = 304,
        kUserShardNotExists = 305,
        kUserNotExists = 306,
        kUserDataSaveFailed = 307,
        kUserDataInsertFailed = 308,
        kUserMoveInsertFailed = 309,
        kUserMoveDeleteFailed = 310,
        kUserMoveNotGenerated = 311,
        kUserDataNotExists = 312,
        /// <summary>
        /// ResultPacket.GetBannedResultPacket pairs this code with the ban date, expiry and
        /// description fields.
        /// </summary>
        kUserBanned = 313,
        kUserInvalidNickname = 314,
        kUserNicknameChangeFailed = 315,
        kUserNicknameDuplicated = 316,
        kUserPublicDataSaveFailed = 317,
        kUserPublicDataNotExists = 318,

        /// For Session
        kSessionDBError = 401,
        kSessionNotExists = 402,
        kSessionExpired = 403,
        kSessionKeyInvalid = 404,
        kSessionRequestDuplicate = 405,
        kSessionRequestMissing = 406,
        kSessionRequestOverflow = 407,
        kSessionUpdateFailed = 408,
        kSessionAuthInvalid = 409,

        /// For Shard
        kShardUserUnavailable = 501,
        kShardLogUnavailable = 502,

        /// For LoginEvent
        kNotLoggedIn = 601,
        kNotJoined = 602,
        kLoginEventAlreadyGived = 701,
        kLoginEventReceivedInsertFailed = 702,
        kLoginEventReceivedUpdateFailed = 703,

        /// For Ranking
        kRankingDBError = 801,
        kRankingNotExists = 802,

        /// For RankingMatch
        kRankingMatchDataInsertFailed = 803,
        kRankingMatchDataNotExists = 804,
        kRankingMatchUpdateScoreFailed = 805,
        kRankintNotMatch = 806,

        /// For Post
        kPostNotExists = 1001,
        kPostExpired = 1002,
        kPostInsertFailed = 1003,
        kPostDeleteFailed = 1004,

        /// For Purchase
        kPurchaseInvalidDeveloperPayload = 200001,
        kPurchaseInvalidID = 200002,
        kPurchaseDeveloperPayloadNotMatch = 200003,
        kPurchaseIDNotMatch = 200004,
        kPurchaseInvalidReceipt = 200005,
        kPurchaseInvalidBundleID = 200006,
        kPurchaseNotCompleted = 200007,
        kPurchaseTransactionInsertFailed = 200008,
        kPurchaseTransactionAlreadyFinished = 200009,
        kPurchaseTransactionNotExists = 200010,
        kPurchaseTransactionInvalidState = 200011,
        kPurchasePlatformNotMatch = 200012,
        kPurchaseInvalidPlatform = 200013,
        kPurchaseProductIDNotMatch = 200014,
        kPurchaseTransactionUpdateFailed = 200015,
        
        /// For Coupon
        kCouponInvalidKey = 300001,
        kCouponAlreadyUsedKey = 300002,
        kCouponExpired = 300003,
		kCouponUpdateFailed = 300004,
		kCouponGroupUsedInsertFailed = 300005,
		kCouponAlreadyUsedGroup = 300006,

        /// For Paymentwall
        kPaymentWallValidationFailed = 400001,

        kPaymentWallCancelable = 400002,
        kPaymentWallReceiptNotDelivered = 400003,
        kPaymentWallAlreadyGive = 400004,

        /// <summary>
        /// Success is signalled by this code, which ResultPacket.GetSuccessResult sets, and it lies
        /// above every error band; testing ErrorType against zero does not detect success.
        /// </summary>
        kNoError = 1000001,

        kNotSupported = 1000002,
    }
}
