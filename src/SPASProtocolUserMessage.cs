/*
 * Defines keep-alive and user account message pairs: join, login, re-login with a previous session
 * key, saving and loading private data, generating and redeeming a move key, changing the
 * nickname, and saving or fetching public data. Session keys come back in the login, re-login and
 * move key load results. UserAuthInfo flows out of join and into login. It is also sent with a
 * move key request and returned with its redemption.
 */
using ProtoBuf;

using SPASProtocol.Utility;

namespace SPASProtocol
{
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class AliveRequestMessage : ProtoExtention<AliveRequestMessage>, IMessage
    {
        /// <summary>
        /// Neither keep-alive class has fields; each is identified only by its MessageType.
        /// </summary>
        public MessageType MessageType { get { return MessageType.kAliveRequest; } }
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class AliveResultMessage : ProtoExtention<AliveResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kAliveResult; } }
    }

    [ProtoContract]
    public class UserJoinRequestMessage : ProtoExtention<UserJoinRequestMessage>, IMessage
    {
        /// <summary>
        /// Carries no fields; the join result returns the UserAuthInfo that the login request then
        /// sends at tag 1.
        /// </summary>
        public MessageType MessageType { get { return MessageType.kUserJoinRequest; } }
    }
    [ProtoContract]
    public class UserJoinResultMessage : ProtoExtention<UserJoinResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserJoinResult; } }
        [ProtoMember(1)]
        public UserAuthInfo UserAuth;
    }

    [ProtoContract]
    public class UserLoginRequestMessage : ProtoExtention<UserLoginRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserLoginRequest; } }
        [ProtoMember(1)]
        public UserAuthInfo UserAuth;
    }
    [ProtoContract]
    public class UserLoginResultMessage : ProtoExtention<UserLoginResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserLoginResult; } }
        /// <summary>
        /// SessionKey at tag 1 matches the tag and type used in UserReloginResultMessage.
        /// </summary>
        [ProtoMember(1)]
        public string SessionKey;
        [ProtoMember(2)]
        public string Nickname;
    }

    [ProtoContract]
    public class UserReloginRequestMessage : ProtoExtention<UserReloginRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserReloginRequest; } }
        [ProtoMember(1)]
        public string LastSessionKey;
    }
    [ProtoContract]
    public class UserReloginResultMessage : ProtoExtention<UserReloginResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserReloginResult; } }
        [ProtoMember(1)]
        public string SessionKey;
    }

    [ProtoContract]
    public class UserDataSaveRequestMessage : ProtoExtention<UserDataSaveRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataSaveRequest; } }
        /// <summary>
        /// Tag 1 holds a string in both this request and UserDataLoadResultMessage, so the save
        /// request and the load result have the same wire shape.
        /// </summary>
        [ProtoMember(1)]
        public string EncodedData;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class UserDataSaveResultMessage : ProtoExtention<UserDataSaveResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataSaveResult; } }
    }

    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class UserDataLoadRequestMessage : ProtoExtention<UserDataLoadRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataLoadRequest; } }
    }
    [ProtoContract]
    public class UserDataLoadResultMessage : ProtoExtention<UserDataLoadResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataLoadResult; } }
        [ProtoMember(1)]
        public string EncodedData;
    }

    [ProtoContract]
    public class UserDataGenerateMoveKeyRequestMessage : ProtoExtention<UserDataGenerateMoveKeyRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataGenerateMoveKeyRequest; } }
        /// <summary>
        /// Sends the data and the auth info together, both under tags that differ from the load
        /// move key result, where UserAuth is tag 2 and SessionKey is tag 3.
        /// </summary>
        [ProtoMember(1)]
        public string EncodedData;
        [ProtoMember(2)]
        public UserAuthInfo UserAuth;
    }
    [ProtoContract]
    public class UserDataGenerateMoveKeyResultMessage : ProtoExtention<UserDataGenerateMoveKeyResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataGenerateMoveKeyResult; } }
        /// <summary>
        /// The same string is sent back at tag 1 of UserDataLoadMoveKeyRequestMessage to redeem it.
        /// </summary>
        [ProtoMember(1)]
        public string MoveKey;
    }

    [ProtoContract]
    public class UserDataLoadMoveKeyRequestMessage : ProtoExtention<UserDataLoadMoveKeyRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataLoadMoveKeyRequest; } }
        [ProtoMember(1)]
        public string MoveKey;
    }
    [ProtoContract]
    public class UserDataLoadMoveKeyResultMessage : ProtoExtention<UserDataLoadMoveKeyResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserDataLoadMoveKeyResult; } }
        /// <summary>
        /// Bundles, in one reply, the three values that the load, join and login results each
        /// return on their own.
        /// </summary>
        [ProtoMember(1)]
        public string EncodedData;
        [ProtoMember(2)]
        public UserAuthInfo UserAuth;
        [ProtoMember(3)]
        public string SessionKey;
    }

    [ProtoContract]
    public class UserNicknameChangeRequestMessage : ProtoExtention<UserNicknameChangeRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserNicknameChangeRequest; } }
        [ProtoMember(1)]
        public string Nickname;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class UserNicknameChangeResultMessage : ProtoExtention<UserNicknameChangeResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserNicknameChangeResult; } }
    }

    [ProtoContract]
    public class UserPublicDataSaveRequestMessage : ProtoExtention<UserPublicDataSaveRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataSaveRequest; } }
        [ProtoMember(1)]
        public string EncodedPublicData;
        /// <summary>
        /// A 32-bit int sent alongside the public data; nothing here constrains its range.
        /// </summary>
        [ProtoMember(2)]
        public int RepresentativeValue;
        /// <summary>
        /// DataKey is tag 3 here but tag 1 in the public data load request and the multi-user
        /// request, so its tag depends on the class.
        /// </summary>
        [ProtoMember(3)]
        public string DataKey;
    }
    [ProtoCustom(IsAllowNull = true)]
    [ProtoContract]
    public class UserPublicDataSaveResultMessage : ProtoExtention<UserPublicDataSaveResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataSaveResult; } }
    }

    [ProtoContract]
    public class UserPublicDataLoadRequestMessage : ProtoExtention<UserPublicDataLoadRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataLoadRequest; } }
        [ProtoMember(1)]
        public string DataKey;
    }
    [ProtoContract]
    public class UserPublicDataLoadResultMessage : ProtoExtention<UserPublicDataLoadResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataLoadResult; } }
        [ProtoMember(1)]
        public string EncodedPublicData;
    }

    [ProtoContract]
    public class UserPublicDataRequestMessage : ProtoExtention<UserPublicDataRequestMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataRequest; } }
        [ProtoMember(1)]
        public string DataKey;
        /// <summary>
        /// An empty list writes nothing, so this field may be null after decoding.
        /// </summary>
        [ProtoMember(2)]
        public System.Collections.Generic.List<string> UserIDList;
    }
    [ProtoContract]
    public class UserPublicDataResultMessage : ProtoExtention<UserPublicDataResultMessage>, IMessage
    {
        public MessageType MessageType { get { return MessageType.kUserPublicDataResult; } }
        /// <summary>
        /// Entries are UserPublicDataInfo values; an empty result may decode as null rather than as
        /// an empty list.
        /// </summary>
        [ProtoMember(1)]
        public System.Collections.Generic.List<UserPublicDataInfo> UserPublicDataList;
    }
}
