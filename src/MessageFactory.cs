/*
 * Keeps a table from each MessageType to a decoder that turns a packet's payload bytes into the
 * matching message class. The static constructor fills the table once, before any caller can reach
 * DecodeMessage. Each registration creates a throwaway instance of the message class only to read
 * its MessageType key, and stores a lambda that calls ProtobufUtility.Deserialize for that class.
 * DecodeMessage reads the packet's MessageType header, picks the decoder and hands it only the
 * Payload bytes.
 */
using System.Collections.Generic;
using SPASProtocol.Utility;

namespace SPASProtocol
{
	public static class MessageFactory
	{
        /// <summary>
        /// Every entry in the table is a lambda built by addDecoder, so each delegate produces
        /// exactly the class it was registered for.
        /// </summary>
        public delegate IMessage MessageDecoderDelegate(byte[] payload);

        /// <summary>
        /// Written only by initializeDecoderTable and addDecoder, both reached only from the static
        /// constructor, and only read afterwards.
        /// </summary>
        static Dictionary<MessageType, MessageDecoderDelegate> ms_decoderTable;

        /// <summary>
        /// The runtime runs this once before the first static member access, so DecodeMessage never
        /// sees an empty or null table.
        /// </summary>
        static MessageFactory()
        {
            initializeDecoderTable();
        }

        /// <summary>
        /// Returns null when the table has no decoder for the packet's MessageType, as for kInvalid.
        /// </summary>
        public static IMessage DecodeMessage(MessagePacket messagePacket)
        {
            MessageDecoderDelegate decoder;
            // The key is the packet's header field, not anything inside the payload, so a header
            // naming the wrong type decodes the bytes as that wrong class.
            if (ms_decoderTable.TryGetValue(messagePacket.MessageType, out decoder) == false)
                return null;

            // The concrete result type follows the key; for example, a packet whose MessageType is
            // kAliveRequest comes back as an AliveRequestMessage.
            return decoder(messagePacket.Payload);
        }

        private static void initializeDecoderTable()
        {
            // Registration order does not affect lookup, but Dictionary.Add throws if two classes
            // report the same MessageType, which fails the static constructor and makes every
            // later use of MessageFactory throw TypeInitializationException.
            ms_decoderTable = new Dictionary<MessageType, MessageDecoderDelegate>();
            addDecoder<UserJoinRequestMessage>();
            addDecoder<UserJoinResultMessage>();
            addDecoder<UserLoginRequestMessage>();
            addDecoder<UserLoginResultMessage>();
            addDecoder<UserReloginRequestMessage>();
            addDecoder<UserReloginResultMessage>();
            addDecoder<UserDataSaveRequestMessage>();
            addDecoder<UserDataSaveResultMessage>();
            addDecoder<UserDataLoadRequestMessage>();
            addDecoder<UserDataLoadResultMessage>();
            addDecoder<UserDataGenerateMoveKeyRequestMessage>();
            addDecoder<UserDataGenerateMoveKeyResultMessage>();
            addDecoder<UserDataLoadMoveKeyRequestMessage>();
            addDecoder<UserDataLoadMoveKeyResultMessage>();
            addDecoder<UserNicknameChangeRequestMessage>();
            addDecoder<UserNicknameChangeResultMessage>();
            addDecoder<UserPublicDataSaveRequestMessage>();
            addDecoder<UserPublicDataSaveResultMessage>();
            addDecoder<UserPublicDataLoadRequestMessage>();
            addDecoder<UserPublicDataLoadResultMessage>();
            addDecoder<UserPublicDataRequestMessage>();
            addDecoder<UserPublicDataResultMessage>();
            addDecoder<UserPublicDataMatchingRequestMessage>();
            addDecoder<UserPublicDataMatchingResultMessage>();
            addDecoder<ServiceStatusRequestMessage>();
            addDecoder<ServiceStatusResultMessage>();
            addDecoder<ServiceServerTimeRequestMessage>();
            addDecoder<ServiceServerTimeResultMessage>();
            addDecoder<ServiceVariableRequestMessage>();
            addDecoder<ServiceVariableResultMessage>();
            addDecoder<AliveRequestMessage>();
            addDecoder<AliveResultMessage>();
            addDecoder<RankingSetScoreRequestMessage>();
            addDecoder<RankingSetScoreResultMessage>();
            addDecoder<RankingUserRequestMessage>();
            addDecoder<RankingUserResultMessage>();
            addDecoder<RankingRankRequestMessage>();
            addDecoder<RankingRankResultMessage>();
            addDecoder<RankingLengthRequestMessage>();
            addDecoder<RankingLengthResultMessage>();
            addDecoder<RankingMatchDataSaveRequestMessage>();
            addDecoder<RankingMatchDataSaveResultMessage>();
            addDecoder<RankingMatchRequestMessage>();
            addDecoder<RankingMatchResultMessage>();
            addDecoder<PostListRequestMessage>();
            addDecoder<PostListResultMessage>();
            addDecoder<PostReceiveRequestMessage>();
            addDecoder<PostReceiveResultMessage>();
            addDecoder<PurchaseReadyRequestMessage>();
            addDecoder<PurchaseReadyResultMessage>();
            addDecoder<PurchaseValidationRequestMessage>();
            addDecoder<PurchaseValidationResultMessage>();
            addDecoder<PurchaseLogRequestMessage>();
            addDecoder<PurchaseLogResultMessage>();
            addDecoder<CouponUseRequestMessage>();
            addDecoder<CouponUseResultMessage>();
            addDecoder<LogCurrencyRequestMessage>();
            addDecoder<LogCurrencyResultMessage>();
            addDecoder<LogCustomRequestMessage>();
            addDecoder<LogCustomResultMessage>();
        }

        /// <summary>
        /// The new() constraint requires a public parameterless constructor, and the key comes from
        /// a fresh instance, so MessageType must not depend on instance state.
        /// </summary>
        private static void addDecoder<T>() where T : class, IMessage, new()
        {
            ms_decoderTable.Add(new T().MessageType, payload => ProtobufUtility.Deserialize<T>(payload));
        }
	}
}
