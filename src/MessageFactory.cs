using System.Collections.Generic;

namespace SPASProtocol
{
	public static class MessageFactory
	{
        /// <summary>
        /// Turns a MessagePacket payload back into the message chosen by the packet's MessageType.
        /// </summary>
        public delegate IMessage MessageDecoderDelegate(byte[] payload);

        /// <summary>
        /// Keyed by MessageType, so each type can hold only one decoder.
        /// </summary>
        static Dictionary<MessageType, MessageDecoderDelegate> ms_decoderTable;

        static MessageFactory()
        {
        }

        private static void initializeDecorderTable()
        {
            ms_decoderTable = new Dictionary<MessageType, MessageDecoderDelegate>();
        }
	}
}
