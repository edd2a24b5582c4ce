/*
 * Declares enumerations used as field types in protobuf-net message contracts. On each member, the
 * ProtoEnum Value is the integer written on the wire, and the Name is the identifier used for that
 * member in the schema. The types hold no state and need no call order; serializers and the code
 * that builds or reads messages use them as constants. Peers agree only on the numbers, so
 * changing a Value or reusing one breaks compatibility with builds that still use the old
 * numbering, while renaming a C# member alone does not.
 */
using ProtoBuf;

namespace telnorix.proto.msg
{
    /// <summary>
    /// Values run without gaps from 1 to 6, and there is no zero member. In C#
    /// default(SkillOperationType) is 0, so an unassigned variable equals none of the named
    /// members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SkillOperationType")]
    public enum SkillOperationType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_UNLOCK_SLOT", Value=1)]
        SOT_UNLOCK_SLOT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_EQUIP", Value=2)]
        SOT_EQUIP = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_UNEQUIP", Value=3)]
        SOT_UNEQUIP = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_UPGRADE", Value=4)]
        SOT_UPGRADE = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_USE", Value=5)]
        SOT_USE = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"SOT_UPDATE", Value=6)]
        SOT_UPDATE = 6
    }

    [global::ProtoBuf.ProtoContract(Name=@"StarLevel")]
    public enum StarLevel
    {
        /// <summary>
        /// The numbering is shifted by one. SL_NONE is 0 and SL_n is n+1, so SL_3 is sent as 4.
        /// Casting a plain star count straight to this type therefore names the level above it: a
        /// count of 3 becomes SL_2. Because SL_NONE is 0, it is also the C# default for this type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SL_NONE", Value=0)]
        SL_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_0", Value=1)]
        SL_0 = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_1", Value=2)]
        SL_1 = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_2", Value=3)]
        SL_2 = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_3", Value=4)]
        SL_3 = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_4", Value=5)]
        SL_4 = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"SL_5", Value=6)]
        SL_5 = 6
    }

    /// <summary>
    /// Values run from 1 to 3 with no zero member, so default(StoreRefreshType) matches none of
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StoreRefreshType")]
    public enum StoreRefreshType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SRT_OPEN", Value=1)]
        SRT_OPEN = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SRT_SELF_REFRESH", Value=2)]
        SRT_SELF_REFRESH = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SRT_SYSTEM_REFRESH", Value=3)]
        SRT_SYSTEM_REFRESH = 3
    }

    /// <summary>
    /// Values run without gaps from 1 to 16. A new store kind must take a number not used here,
    /// such as 17, and the other side of the connection must use the same number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StoreType")]
    public enum StoreType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"ST_BLACK", Value=1)]
        ST_BLACK = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_SKILL", Value=2)]
        ST_SKILL = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_FASHION", Value=3)]
        ST_FASHION = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_HONOR", Value=4)]
        ST_HONOR = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_TOUR", Value=5)]
        ST_TOUR = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_REPUTATION", Value=6)]
        ST_REPUTATION = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_EXP", Value=7)]
        ST_EXP = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_OUTLETS", Value=8)]
        ST_OUTLETS = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_CORPS", Value=9)]
        ST_CORPS = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_ACTIVITY", Value=10)]
        ST_ACTIVITY = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_GOAL_SHOW", Value=11)]
        ST_GOAL_SHOW = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_FS_GLOD", Value=12)]
        ST_FS_GLOD = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_FS_SILVER", Value=13)]
        ST_FS_SILVER = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_MAKE_FASHION", Value=14)]
        ST_MAKE_FASHION = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_FLASH_SALE", Value=15)]
        ST_FLASH_SALE = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"ST_OTHER", Value=16)]
        ST_OTHER = 16
    }

    /// <summary>
    /// The three actions are numbered 1 to 3. No zero member exists, so an unset value compares
    /// equal to none of them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SwapRoleActionType")]
    public enum SwapRoleActionType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SRAT_REQ", Value=1)]
        SRAT_REQ = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SRAT_AGREE", Value=2)]
        SRAT_AGREE = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"SRAT_REFUSE", Value=3)]
        SRAT_REFUSE = 3
    }

    /// <summary>
    /// The numbers have gaps: 5 and 9 to 11 have no member, and RETURN is 12. A value here is
    /// therefore neither a position nor a count. Code must not loop from 1 to the member count or
    /// index arrays by these values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TaskType")]
    public enum TaskType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"FESTIVAL", Value=1)]
        FESTIVAL = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"MAIN", Value=2)]
        MAIN = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"DAILY", Value=3)]
        DAILY = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"SIGN", Value=4)]
        SIGN = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"LEVEL", Value=6)]
        LEVEL = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"NEW_COMER", Value=7)]
        NEW_COMER = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"WEEK_MATCH", Value=8)]
        WEEK_MATCH = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"RETURN", Value=12)]
        RETURN = 12
    }

    /// <summary>
    /// There is no member for 1, and the numbering starts at 2. EQUIP, UNEQUIP and UPGRADE have the
    /// same numbers as the matching SkillOperationType members (2, 3, 4). A raw value cast from one
    /// type to the other lands on the same-named action, but only for these three.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TattooOperationType")]
    public enum TattooOperationType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TOT_EQUIP", Value=2)]
        TOT_EQUIP = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TOT_UNEQUIP", Value=3)]
        TOT_UNEQUIP = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"TOT_UPGRADE", Value=4)]
        TOT_UPGRADE = 4
    }
    
    /// <summary>
    /// Values run from 1 to 6. The prefix TT_ is also used by TeamType; the two stay separate
    /// because members are always qualified by their enum type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TattooType")]
    public enum TattooType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TT_NECK", Value=1)]
        TT_NECK = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_CHEST", Value=2)]
        TT_CHEST = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_ARM", Value=3)]
        TT_ARM = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_BACK", Value=4)]
        TT_BACK = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_PIECE", Value=5)]
        TT_PIECE = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_ALL", Value=6)]
        TT_ALL = 6
    }

    /// <summary>
    /// Values run without gaps from 1 to 14, and there is no zero member. New actions must add
    /// numbers rather than reorder these ones, because the integer is what crosses the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamActionType")]
    public enum TeamActionType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_EXIT", Value=1)]
        TAT_EXIT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_OPEN", Value=2)]
        TAT_OPEN = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_CLOSE", Value=3)]
        TAT_CLOSE = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_RENAME", Value=4)]
        TAT_RENAME = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_KICK", Value=5)]
        TAT_KICK = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_LEAVE", Value=6)]
        TAT_LEAVE = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_RECALL", Value=7)]
        TAT_RECALL = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_INVITE", Value=8)]
        TAT_INVITE = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_RETURN", Value=9)]
        TAT_RETURN = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_NOTIFY_INVITE", Value=10)]
        TAT_NOTIFY_INVITE = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_NOTIFY_WAIT", Value=11)]
        TAT_NOTIFY_WAIT = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_REFUSE_RECALL", Value=12)]
        TAT_REFUSE_RECALL = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_RETURN_UI", Value=13)]
        TAT_RETURN_UI = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"TAT_LEAVE_UI", Value=14)]
        TAT_LEAVE_UI = 14
    }

    /// <summary>
    /// This is the only enum here with a zero member. TT_HOME is 0, so default(TeamType), and any
    /// variable never assigned, reads as TT_HOME rather than as "no team".
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamType")]
    public enum TeamType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TT_HOME", Value=0)]
        TT_HOME = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_AWAY", Value=1)]
        TT_AWAY = 1
    }

    /// <summary>
    /// Only the values 1 and 2 are defined. Any other number has no named member in this type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"UpdateCorpsType")]
    public enum UpdateCorpsType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"UCT_REFUSED", Value=1)]
        UCT_REFUSED = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"UCT_INVITE_REFUSED", Value=2)]
        UCT_INVITE_REFUSED = 2
    }

    /// <summary>
    /// Values run from 1 to 4, and there is no zero member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WatchType")]
    public enum WatchType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"WT_FSER", Value=1)]
        WT_FSER = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"WT_BATTLEGROUP", Value=2)]
        WT_BATTLEGROUP = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"WT_FRIEND", Value=3)]
        WT_FRIEND = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"WT_GRADECUP", Value=4)]
        WT_GRADECUP = 4
    }
    
    /// <summary>
    /// The type name is lowercase and appears in exactly that form in the contract Name, so the
    /// schema name is lowercase too. Unlike the other enums, its members have no prefix; they run
    /// from 1 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"vipOperType")]
    public enum vipOperType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_HP", Value=1)]
        BUY_HP = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOLD", Value=2)]
        BUY_GOLD = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_GIFT", Value=3)]
        BUY_GIFT = 3
    }
}
