/*
 * Server result envelope holding a success flag, an error code, an optional packed result message,
 * the server time and ban details. Static helpers build the success, failure and ban variants.
 * Every constructor stamps ServerTime with the current UTC time, so the value reflects when the
 * packet object was created.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoCustom]
    [ProtoContract]
    public class ResultPacket : ProtoExtention<ResultPacket>, IPacket
    {
        private static Dictionary<RequestErrorType, byte[]> ms_resultBytesCache =
            new Dictionary<RequestErrorType, byte[]>();

        private static Dictionary<RequestErrorType, ResultPacket> ms_resultPacketCache =
            new Dictionary<RequestErrorType, ResultPacket>();

        [ProtoMember(1)]
        public readonly bool IsSuccess;
        [ProtoMember(2)]
        public readonly RequestErrorType ErrorType;

        [ProtoMember(3)]
        public MessagePacket ResultMessage;
        [ProtoMember(4)]
        public DateTime ServerTime;

        [ProtoMember(5)]
        public DateTime BanDate;
        [ProtoMember(6)]
        public DateTime BanExpire;
        [ProtoMember(7)]
        public string BanDesc;

        /// <summary>
        /// The default state is failure with kInvalid, which is what a packet holds before any
        /// outcome is assigned.
        /// </summary>
        public ResultPacket()
        {
            IsSuccess = false;
            ErrorType = RequestErrorType.kInvalid;
            ServerTime = DateTime.UtcNow;
        }

        public ResultPacket(bool isSuccess, RequestErrorType errorType)
        {
            IsSuccess = isSuccess;
            ErrorType = errorType;
            ServerTime = DateTime.UtcNow;
        }

        public ResultPacket(bool isSuccess, RequestErrorType errorType, DateTime banDate, DateTime banExpire, string banDesc)
        {
            IsSuccess = isSuccess;
            ErrorType = errorType;
            ServerTime = DateTime.UtcNow;
            BanDate = banDate;
            BanExpire = banExpire;
            BanDesc = banDesc;
        }

        /// <summary>
        /// A null message yields a failure with kInvalidResultMessage instead of a success;
        /// otherwise the message is wrapped by MessagePacket.PackMessage under kNoError.
        /// </summary>
        public static ResultPacket GetSuccessResult<T>(T resultMessage) where T : IEncodable, IMessage, new()
        {
            if (resultMessage == null)
                return GetFailedResultPacket(RequestErrorType.kInvalidResultMessage);

            var resultPacket = new ResultPacket(true, RequestErrorType.kNoError);
            resultPacket.ResultMessage = MessagePacket.PackMessage(resultMessage);
            return resultPacket;
        }

        public static ResultPacket GetFailedResultPacket(RequestErrorType errorType)
        {
            return new ResultPacket(false, errorType);
        }

        /// <summary>
        /// Builds a fresh failure packet and serializes it through ProtoExtention.Encode on each
        /// call, so the ServerTime inside the bytes is the time of this call.
        /// </summary>
        public static byte[] GetFailedResultBytes(RequestErrorType errorType)
        {
            return GetFailedResultPacket (errorType).Encode ();
        }

        /// <summary>
        /// This is the only builder that fills the ban fields; the other constructors leave BanDate
        /// and BanExpire at default(DateTime) and BanDesc null.
        /// </summary>
        public static ResultPacket GetBannedResultPacket(DateTime banDate, DateTime banExpire, string banDesc)
        {
            return new ResultPacket(false, RequestErrorType.kUserBanned, banDate, banExpire, banDesc);
        }
    }
}
