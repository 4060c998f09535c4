/*
 * Defines the service status, server time and named variable exchanges. Each result wraps a single
 * value: a ServiceStatusInfo, a DateTime or a string.
 */
using System;

using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoContract]
    public class ServiceStatusRequestMessage : ProtoExtention<ServiceStatusRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceStatusRequest; } }
        /// <summary>
        /// MarketType is written as its integer value, so renumbering its members changes what
        /// peers read.
        /// </summary>
        [ProtoMember(1)]
        public MarketType Market;
    }
    [ProtoContract]
    public class ServiceStatusResultMessage : ProtoExtention<ServiceStatusResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceStatusResult; } }
        [ProtoMember(1)]
        public ServiceStatusInfo ServiceStatus { get; set; }
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class ServiceServerTimeRequestMessage : ProtoExtention<ServiceServerTimeRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceServerTimeRequest; } }
    }
    [ProtoContract]
    public class ServiceServerTimeResultMessage : ProtoExtention<ServiceServerTimeResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceServerTimeResult; } }
        [ProtoMember(1)]
        public DateTime ServerTime { get; set; }
    }

    [ProtoContract]
    public class ServiceVariableRequestMessage : ProtoExtention<ServiceVariableRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceVariableRequest; } }
        /// <summary>
        /// The matching result holds only VariableValue, not the name, so the caller must remember
        /// which name it asked for.
        /// </summary>
        [ProtoMember(1)]
        public string VariableName { get; set; }
    }
    [ProtoContract]
    public class ServiceVariableResultMessage : ProtoExtention<ServiceVariableResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kServiceVariableResult; } }
        [ProtoMember(1)]
        public string VariableValue { get; set; }
    }
}
