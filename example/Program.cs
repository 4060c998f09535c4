/*
 * Runs a client and a server in one process. Main turns the command-line arguments into a ranking
 * set-score request, serve decodes it the way a server would and answers with a success result,
 * and readResult decodes that answer. The request passes between them as a URL-safe Base64 string
 * and the result as raw bytes, so the two halves share nothing but those values.
 */
using System;
using System.Globalization;
using SPASProtocol.Utility;

namespace SPASProtocol.Example
{
    /// <summary>
    /// Plays one ranking score exchange between a client and a server through the protocol classes.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Fewer than three arguments prints the usage line and exits with code 1; extra
            // arguments are ignored.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Example <client version> <ranking key> <score>");
                return 1;
            }

            // The score is parsed with the invariant culture, so "12.5" gives 12.5 on any locale;
            // text that is not a number makes double.Parse throw before any packet is built.
            var requestString = buildRequest(args[0], args[1], double.Parse(args[2], CultureInfo.InvariantCulture));
            var resultBytes = serve(requestString);
            readResult(resultBytes);
            return 0;
        }

        private static string buildRequest(string version, string rankingKey, double score)
        {
            // The session info is encoded on its own and travels as the opaque Payload of
            // AuthenticationInfo, which is why serve has to deserialize it a second time.
            var sessionAuth = new SessionAuthInfo { SessionKey = "example-session", RequestNum = 1 };
            var request = new RequestPacket
            {
                RequestMessage = MessagePacket.PackMessage(new RankingSetScoreRequestMessage { RankingKey = rankingKey, Score = score }),
                ServiceAuthInfo = new ServiceAuthInfo { ServiceID = "example-service", ServiceSecret = "example-secret" },
                AuthInfo = new AuthenticationInfo { AuthType = AuthenticaionType.kSession, Payload = sessionAuth.Encode() },
                TrackingInfo = new TrackingInfo { Platform = DevicePlatformType.kEditor, Market = MarketType.kEditor, Version = version },
            };

            // The encoded packet bytes become URL-safe Base64 so they fit in a request field;
            // serve undoes these two steps in reverse order.
            var requestString = HttpBinaryEncodingUtility.ToBase64UrlString(request.Encode());
            Console.WriteLine("client sends {0}={1}", request.DataFileds, requestString);
            return requestString;
        }

        private static byte[] serve(string requestString)
        {
            var request = ProtobufUtility.Deserialize<RequestPacket>(HttpBinaryEncodingUtility.FromBase64UrlString(requestString));
            var sessionAuth = ProtobufUtility.Deserialize<SessionAuthInfo>(request.AuthInfo.Payload);
            var version = TrackingInfo.ParseVersion(request.TrackingInfo.Version);
            // The cast assumes the packet holds a set-score request; any other message type makes
            // it throw InvalidCastException.
            var message = (RankingSetScoreRequestMessage)MessageFactory.DecodeMessage(request.RequestMessage);

            Console.WriteLine("server reads {0}: ranking key {1}, score {2}, session key {3}, version {4}",
                message.MessageType, message.RankingKey, message.Score.ToString(CultureInfo.InvariantCulture), sessionAuth.SessionKey, version);
            // The server answers with the encoded bytes, not Base64, and readResult deserializes
            // them as they are.
            return ResultPacket.GetSuccessResult(new RankingSetScoreResultMessage()).Encode();
        }

        private static void readResult(byte[] resultBytes)
        {
            var result = ProtobufUtility.Deserialize<ResultPacket>(resultBytes);
            var message = MessageFactory.DecodeMessage(result.ResultMessage);

            // The u format prints ServerTime in universal sortable form.
            Console.WriteLine("client gets IsSuccess {0}, ErrorType {1}, {2}, server time {3:u}",
                result.IsSuccess, result.ErrorType, message.MessageType, result.ServerTime);
        }
    }
}
