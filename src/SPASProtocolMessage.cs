/*
 * Defines the request and result message pairs for coupon use, the purchase flow and client-side
 * logging. Each class returns a fixed MessageType, which MessageFactory reads from a fresh
 * instance to key its decoder table, so each value must stay unique across all message classes.
 * Fields marked ProtoMember are written under their tag numbers, and a reader matches fields by
 * those numbers rather than by name. Renumbering a field therefore breaks decoding of payloads
 * written with the old number.
 */
using System.Collections.Generic;

using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class CouponUseRequestMessage : ProtoExtention<CouponUseRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kCouponUseRequest; } }
        [ProtoMember(1)]
        public string CouponKey;
    }
    [ProtoContract]
    public class CouponUseResultMessage : ProtoExtention<CouponUseResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kCouponUseResult; } }
        /// <summary>
        /// The single reward outcome for the coupon is carried as a nested RewardResultInfo under
        /// tag 1.
        /// </summary>
        [ProtoMember(1)]
        public RewardResultInfo RewardResult { get; set; }
    }

    [ProtoContract]
    public class PurchaseReadyRequestMessage : ProtoExtention<PurchaseReadyRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPurchaseReadyRequest; } }
        [ProtoMember(1)]
        public string ProductID;
        /// <summary>
        /// protobuf-net writes an enum as its underlying integer value, so renumbering
        /// PurchasePlatformType members changes what peers read.
        /// </summary>
        [ProtoMember(2)]
        public PurchasePlatformType PlatformType;
        [ProtoMember(3)]
        public string Region;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class PurchaseReadyResultMessage : ProtoExtention<PurchaseReadyResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPurchaseReadyResult; } }
        [ProtoMember(1)]
        public string DeveloperPayload;    // 개발자 페이로드      
    }
    [ProtoContract]
    public class PurchaseValidationRequestMessage : ProtoExtention<PurchaseValidationRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPurchaseValidationRequest; } }
        /// <summary>
        /// Uses the same name, type and tag 1 as the field in PurchaseReadyResultMessage, so the
        /// value can be copied straight across.
        /// </summary>
        [ProtoMember(1)]
        public string DeveloperPayload;    // 개발자 페이로드        
        [ProtoMember(2)]
        public string ProductID;    // 상품아이디
        [ProtoMember(3)]
        public string Receipt;      // 영수증
        [ProtoMember(4)]
        public PurchasePlatformType PlatformType;// 플랫폼 타입
        /// <summary>
        /// Here PlatformType and Region sit at tags 4 and 5, not 2 and 3 as in
        /// PurchaseReadyRequestMessage, so same-named fields do not share tags between the two
        /// classes.
        /// </summary>
        [ProtoMember(5)]
        public string Region;      // 지역 
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class PurchaseValidationResultMessage : ProtoExtention<PurchaseValidationResultMessage>, IMessage
    {
        /// <summary>
        /// Has no serialized fields, so the message conveys its outcome only by its MessageType.
        /// </summary>
        public MessageType MessageType { get { return MessageType.kPurchaseValidationResult; } }
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class PurchaseLogRequestMessage : ProtoExtention<PurchaseLogRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPurchaseLogRequest; } }
    }

    [ProtoContract]
    public class PurchaseLogResultMessage : ProtoExtention<PurchaseLogResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kPurchaseLogResult; } }
        /// <summary>
        /// protobuf-net writes no entries for an empty list and leaves this field null when none
        /// are read, so readers should handle null as well as an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<PurchaseLogInfo> PurchaseLogInfoList;    // 구매 목록
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class LogCurrencyRequestMessage : ProtoExtention<LogCurrencyRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kLogCurrencyRequest; } }

        [ProtoMember(1)]
        public string CurrencyName; 
        /// <summary>
        /// Both values are signed 64-bit, and nothing here checks that they agree with each other.
        /// </summary>
        [ProtoMember(2)]
        public long CurrencyValue; 
        [ProtoMember(3)]
        public long ChangeAmount;  
        /// <summary>
        /// Param1 to Param3 use tags 4 to 6 here but 3 to 5 in LogCustomRequestMessage, so the same
        /// names do not share tags across the two log requests.
        /// </summary>
        [ProtoMember(4)]
        public string Param1;  
        [ProtoMember(5)]
        public string Param2;  
        [ProtoMember(6)]
        public string Param3;
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class LogCurrencyResultMessage : ProtoExtention<LogCurrencyResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kLogCurrencyResult; } }
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class LogCustomRequestMessage : ProtoExtention<LogCustomRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kLogCustomRequest; } }
        [ProtoMember(1)]
        public string LogName;
        /// <summary>
        /// A string here, unlike the long CurrencyValue in the currency log, so any numeric value
        /// must be formatted by the sender.
        /// </summary>
        [ProtoMember(2)]
        public string LogValue;  
        [ProtoMember(3)]
        public string Param1;  
        [ProtoMember(4)]
        public string Param2;  
        [ProtoMember(5)]
        public string Param3;  
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class LogCustomResultMessage : ProtoExtention<LogCustomResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kLogCustomResult; } }
    }
}
