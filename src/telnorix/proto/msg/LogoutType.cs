/*
 * Logout reason codes for protobuf-net, running from 0 to 14 with LOGOUT_NONE at 0 as the C#
 * default.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name = @"LogoutType")]
    public enum LogoutType
    {
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_NONE", Value = 0)]
        LOGOUT_NONE = 0,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_SOCKET_ERROR", Value = 1)]
        LOGOUT_SOCKET_ERROR = 1,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_BAD_MESSAGE", Value = 2)]
        LOGOUT_BAD_MESSAGE = 2,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_KICK", Value = 3)]
        LOGOUT_KICK = 3,
        
        /// <summary>
        /// Value 4 is skipped, so LOGOUT_KICK (3) is followed directly by LOGOUT_HEARTBEAT (5), and
        /// a received 4 has no named member.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_HEARTBEAT", Value = 5)]
        LOGOUT_HEARTBEAT = 5,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_CHEAT", Value = 6)]
        LOGOUT_CHEAT = 6,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_SERVER_OFFLINE", Value = 7)]
        LOGOUT_SERVER_OFFLINE = 7,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_REPEATED_LOGIN", Value = 8)]
        LOGOUT_REPEATED_LOGIN = 8,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_GAME_OVER", Value = 9)]
        LOGOUT_GAME_OVER = 9,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_GAME_READY_TIMEOUT", Value = 10)]
        LOGOUT_GAME_READY_TIMEOUT = 10,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_GAME_IN_BLACK_LIST", Value = 11)]
        LOGOUT_GAME_IN_BLACK_LIST = 11,
        
        [ProtoBuf.ProtoEnum(Name = @"LOGOUT_MAAS", Value = 12)]
        LOGOUT_MAAS = 12,

        /// <summary>
        /// VERSION_ERROR and GAME_NO_SYNC lack the LOGOUT_ prefix, but they belong to the same enum
        /// and continue its numbering at 13 and 14.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"VERSION_ERROR", Value = 13)]
        VERSION_ERROR = 13,

        [ProtoBuf.ProtoEnum(Name = @"GAME_NO_SYNC", Value = 14)]
        GAME_NO_SYNC = 14
    }
}
