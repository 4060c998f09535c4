/*
 * Round-trips the two envelopes through Encode and Deserialize: a request with its packed message,
 * service auth, session auth and tracking info, a success result, and the failed forms for a null
 * message, an error-only byte result and a ban. The nested payloads are decoded in a second step,
 * as a server or client would.
 */
using System;
using SPASProtocol;
using SPASProtocol.Utility;
using Xunit;

public class PacketTests
{
    [Fact]
    public void RequestPacketCarriesMessageAuthAndTracking()
    {
        var sessionAuth = new SessionAuthInfo { SessionKey = "session", RequestNum = 3 };
        var request = new RequestPacket
        {
            RequestMessage = MessagePacket.PackMessage(new RankingRankRequestMessage { RankingKey = "weekly", IsBeforeSeason = true, Start = 1, End = 10 }),
            ServiceAuthInfo = new ServiceAuthInfo { ServiceID = "game", ServiceSecret = "s" },
            AuthInfo = new AuthenticationInfo { AuthType = AuthenticaionType.kSession, Payload = sessionAuth.Encode() },
            TrackingInfo = new TrackingInfo { Platform = DevicePlatformType.kAos, Version = "1.2.10" },
        };

        var decoded = ProtobufUtility.Deserialize<RequestPacket>(request.Encode());

        // DataFileds on a decoded request is the single letter r, the name Program prints before
        // the request string.
        Assert.Equal("r", decoded.DataFileds);
        Assert.Equal(MessageType.kRankingRankRequest, decoded.RequestMessage.MessageType);
        // The message is stored as a type plus payload bytes, so MessageFactory must rebuild the
        // concrete class before its fields can be read.
        var message = Assert.IsType<RankingRankRequestMessage>(MessageFactory.DecodeMessage(decoded.RequestMessage));
        Assert.Equal("weekly", message.RankingKey);
        Assert.True(message.IsBeforeSeason);
        Assert.Equal(1, message.Start);
        Assert.Equal(10, message.End);
        Assert.Equal("game", decoded.ServiceAuthInfo.ServiceID);
        Assert.Equal(AuthenticaionType.kSession, decoded.AuthInfo.AuthType);
        // The session info sits inside AuthInfo as bytes and needs its own Deserialize.
        var decodedAuth = ProtobufUtility.Deserialize<SessionAuthInfo>(decoded.AuthInfo.Payload);
        Assert.Equal("session", decodedAuth.SessionKey);
        Assert.Equal(3, decodedAuth.RequestNum);
        Assert.Equal("1.2.10", decoded.TrackingInfo.Version);
    }

    [Fact]
    public void SuccessResultPacksTheMessageUnderItsOwnType()
    {
        var result = ResultPacket.GetSuccessResult(new RankingLengthResultMessage { Length = 42 });

        var decoded = ProtobufUtility.Deserialize<ResultPacket>(result.Encode());

        Assert.True(decoded.IsSuccess);
        Assert.Equal(RequestErrorType.kNoError, decoded.ErrorType);
        Assert.Equal(MessageType.kRankingLengthResult, decoded.ResultMessage.MessageType);
        // The payload can also be read by deserializing it directly as the known message class,
        // without MessageFactory.
        Assert.Equal(42, ProtobufUtility.Deserialize<RankingLengthResultMessage>(decoded.ResultMessage.Payload).Length);
        // The server time carried by the built result must survive encoding unchanged.
        Assert.Equal(result.ServerTime, decoded.ServerTime);
    }

    [Fact]
    public void FailedResultsCarryTheirErrorType()
    {
        // A null message does not give a success: it yields a failed packet with
        // kInvalidResultMessage and no result message.
        var nullMessage = ResultPacket.GetSuccessResult<RankingLengthResultMessage>(null);
        Assert.False(nullMessage.IsSuccess);
        Assert.Equal(RequestErrorType.kInvalidResultMessage, nullMessage.ErrorType);
        Assert.Null(nullMessage.ResultMessage);

        // GetFailedResultBytes returns encoded bytes rather than a packet, so they are decoded
        // before checking.
        var failed = ProtobufUtility.Deserialize<ResultPacket>(ResultPacket.GetFailedResultBytes(RequestErrorType.kSessionExpired));
        Assert.False(failed.IsSuccess);
        Assert.Equal(RequestErrorType.kSessionExpired, failed.ErrorType);

        var banDate = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        // A ban result carries start, expiry and description; here the expiry is seven days after
        // the start.
        var banned = ResultPacket.GetBannedResultPacket(banDate, banDate.AddDays(7), "cheating");
        var decodedBan = ProtobufUtility.Deserialize<ResultPacket>(banned.Encode());
        Assert.False(decodedBan.IsSuccess);
        Assert.Equal(RequestErrorType.kUserBanned, decodedBan.ErrorType);
        Assert.Equal(banDate, decodedBan.BanDate);
        Assert.Equal(banDate.AddDays(7), decodedBan.BanExpire);
        Assert.Equal("cheating", decodedBan.BanDesc);
    }
}
