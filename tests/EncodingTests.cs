/*
 * Checks the encoding helpers directly: a protobuf round trip of a nested message, how Deserialize
 * treats null bytes, the URL-safe Base64 conversions, the numeric form of version strings, and
 * that SetSerializer sends later encoding and decoding through a given RuntimeTypeModel. Each test
 * builds its own input and compares the decoded or converted value with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf.Meta;
using SPASProtocol;
using SPASProtocol.Utility;
using Xunit;

// ProtobufUtility keeps its serializer choice in unlocked statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EncodingTests
{
    [Fact]
    public void EncodeAndDecodeKeepTheFields()
    {
        // DateTime equality compares ticks only, so the check below confirms the instant survives,
        // not its Kind.
        var expire = new DateTime(2026, 12, 31, 23, 59, 0, DateTimeKind.Utc);
        var message = new PostListResultMessage
        {
            PostList = new List<PostInfo>
            {
                new PostInfo { PostID = 7, Title = "gift", ExpireDate = expire, Reward = new RewardInfo { TypeID = 3, Amount = 50 } },
            },
        };

        var decoded = ProtobufUtility.Deserialize<PostListResultMessage>(message.Encode());

        var post = Assert.Single(decoded.PostList);
        Assert.Equal(7, post.PostID);
        Assert.Equal("gift", post.Title);
        Assert.Equal(expire, post.ExpireDate);
        Assert.Equal(50, post.Reward.Amount);
    }

    [Fact]
    public void NullBytesGiveNullUnlessTheClassAllowsNull()
    {
        Assert.Null(ProtobufUtility.Deserialize<RequestPacket>(null));
        Assert.Null(ProtobufUtility.Deserialize<UserLoginRequestMessage>(null));
        // AliveRequestMessage comes back as an instance even from null bytes, unlike the other two
        // types.
        Assert.NotNull(ProtobufUtility.Deserialize<AliveRequestMessage>(null));
    }

    [Fact]
    public void UrlSafeBase64HasNoPlusSlashOrPaddingAndRoundTrips()
    {
        var bytes = new byte[] { 0xFB, 0xFF, 0xBF, 0xFE };
        // These bytes give a standard Base64 string holding both + and / plus two padding
        // characters, so every replacement in the URL form is exercised.
        Assert.Equal("+/+//g==", Convert.ToBase64String(bytes));

        var urlString = HttpBinaryEncodingUtility.ToBase64UrlString(bytes);

        // In the URL form + becomes -, / becomes _, and the trailing = padding is dropped.
        Assert.Equal("-_-__g", urlString);
        Assert.Equal(bytes, HttpBinaryEncodingUtility.FromBase64UrlString(urlString));
        // Base64ToUrlEncoding also drops line breaks, as the \r\n between the characters
        // disappears.
        Assert.Equal("ab-_cd", HttpBinaryEncodingUtility.Base64ToUrlEncoding("ab+/\r\ncd=="));
        Assert.Null(HttpBinaryEncodingUtility.ToBase64UrlString(null));
        Assert.Null(HttpBinaryEncodingUtility.FromBase64UrlString(null));
    }

    [Fact]
    public void ParseVersionPadsEachPartToTwoDigits()
    {
        // Each part is padded to two digits and joined: 1, 2, 10 give 010210, read as 10210, while
        // 1.10.2 gives 011002, so the comparison follows version order rather than string order.
        Assert.Equal(10210, TrackingInfo.ParseVersion("1.2.10"));
        Assert.True(TrackingInfo.ParseVersion("1.2.10") < TrackingInfo.ParseVersion("1.10.2"));
    }

    [Fact]
    public void SetSerializerRoutesEncodingThroughTheGivenModel()
    {
        var auth = new SessionAuthInfo { SessionKey = "key", RequestNum = 5 };
        var defaultBytes = auth.Encode();
        var model = RuntimeTypeModel.Create();
        // The fresh model starts without SessionAuthInfo, so finding it there afterwards proves
        // encoding went through this model.
        Assert.False(isInModel(model, typeof(SessionAuthInfo)));

        ProtobufUtility.SetSerializer(model);
        var bytes = auth.Encode();
        var decoded = ProtobufUtility.Deserialize<SessionAuthInfo>(bytes);

        Assert.True(isInModel(model, typeof(SessionAuthInfo)));
        // Bytes equal to those from the default serializer show the switch leaves the wire format
        // unchanged.
        Assert.Equal(defaultBytes, bytes);
        Assert.Equal("key", decoded.SessionKey);
        Assert.Equal(5, decoded.RequestNum);
    }

    private static bool isInModel(RuntimeTypeModel model, Type type)
    {
        return model.GetTypes().Cast<MetaType>().Any(metaType => metaType.Type == type);
    }
}
