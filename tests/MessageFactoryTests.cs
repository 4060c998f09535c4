/*
 * Checks MessageFactory.DecodeMessage over every MessageType value: each except kInvalid decodes
 * to an object reporting that type.
 */
using System;
using SPASProtocol;
using Xunit;

public class MessageFactoryTests
{
    [Fact]
    public void EveryMessageTypeDecodesToItsOwnClass()
    {
        foreach (MessageType messageType in Enum.GetValues(typeof(MessageType)))
        {
            if (messageType == MessageType.kInvalid)
                continue;

            // An empty payload suffices because only the resulting class is checked.
            var message = MessageFactory.DecodeMessage(new MessagePacket(messageType, new byte[0]));

            Assert.True(message != null, messageType + " has no decoder");
            Assert.Equal(messageType, message.MessageType);
        }
    }

    [Fact]
    public void InvalidTypeDecodesToNull()
    {
        Assert.Null(MessageFactory.DecodeMessage(new MessagePacket(MessageType.kInvalid, new byte[0])));
    }
}
