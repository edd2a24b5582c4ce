/*
 * Declares the wire-level enum contracts for the telnorix message namespace, marked with
 * protobuf-net attributes so each member is carried as its numeric value. Every ProtoContract and
 * ProtoEnum carries an explicit Name that matches the C# identifier, and every Value equals the
 * constant assigned on the next line. Because the Name is explicit, renaming a C# member alone
 * leaves the contract name unchanged, while changing a number changes what goes on the wire. Peers
 * built against the old numbers would then read a different member. The types hold no methods and
 * no shared state, only these name and number pairs.
 */
using ProtoBuf;

namespace telnorix.proto.msg
{
    // 新手签到类型
    [ProtoContract(Name = "NewComerSignType")]
    public enum NewComerSignType
    {
        /// <summary>
        /// Values start at 1, so default(NewComerSignType), which is 0, names no member, and an
        /// unset field of this type reads as an undefined value rather than NCST_SIGN.
        /// </summary>
        [ProtoEnum(Name = "NCST_SIGN", Value = 1)]
        NCST_SIGN = 1,
        /// <summary>
        /// The contract name is spelled NCST_APEND here, while SignType below spells its value-2
        /// member ST_APPEND; the Name string is what the contract uses, so this spelling is part of
        /// it.
        /// </summary>
        [ProtoEnum(Name = "NCST_APEND", Value = 2)]
        NCST_APEND = 2,
        [ProtoEnum(Name = "NCST_CUMULATIVE", Value = 3)]
        NCST_CUMULATIVE = 3,
    }

    // 试玩奖励类型
    [ProtoContract(Name = "NewComerTrialAwardsType")]
    public enum NewComerTrialAwardsType
    {
        /// <summary>
        /// NCTAT_TOTAL is simply the second value here, not a count: there is only one member
        /// before it.
        /// </summary>
        [ProtoEnum(Name = "NCTAT_NORMAL", Value = 1)]
        NCTAT_NORMAL = 1,
        [ProtoEnum(Name = "NCTAT_TOTAL", Value = 2)]
        NCTAT_TOTAL = 2,
    }

    [ProtoContract(Name = "NodeStateTypes")]
    public enum NodeStateTypes
    {
        /// <summary>
        /// Only member; any other int still fits the enum's storage but matches no name.
        /// </summary>
        [ProtoEnum(Name = "NODE_STATE_SERVICES", Value = 1)]
        NODE_STATE_SERVICES = 1,
    }

    // 公告操作
    [ProtoContract(Name = "NoticeOpType")]
    public enum NoticeOpType
    {
        /// <summary>
        /// The add, modify and delete operations are numbered 1 to 3 in that order, with no zero
        /// member.
        /// </summary>
        [ProtoEnum(Name = "NOT_ADD", Value = 1)]
        NOT_ADD = 1,
        [ProtoEnum(Name = "NOT_MODIFY", Value = 2)]
        NOT_MODIFY = 2,
        [ProtoEnum(Name = "NOT_DELETE", Value = 3)]
        NOT_DELETE = 3,
    }

    [ProtoContract(Name = "NotifyTeamRoomType")]
    public enum NotifyTeamRoomType
    {
        /// <summary>
        /// TRT_DELETE (3) and TRT_ERASE (5) are separate values with TRT_RESTORE (4) between them,
        /// so a switch case matching one never catches the other.
        /// </summary>
        [ProtoEnum(Name = "TRT_ADD", Value = 1)]
        TRT_ADD = 1,
        [ProtoEnum(Name = "TRT_UPDATE", Value = 2)]
        TRT_UPDATE = 2,
        [ProtoEnum(Name = "TRT_DELETE", Value = 3)]
        TRT_DELETE = 3,
        [ProtoEnum(Name = "TRT_RESTORE", Value = 4)]
        TRT_RESTORE = 4,
        [ProtoEnum(Name = "TRT_ERASE", Value = 5)]
        TRT_ERASE = 5,
    }

    [ProtoContract(Name = "PHPReqType")]
    public enum PHPReqType
    {
        /// <summary>
        /// Six request kinds numbered 1 to 6; the PRT_ prefix is shared with ProficiencyType, but
        /// no full member name is repeated.
        /// </summary>
        [ProtoEnum(Name = "PRT_MAIL", Value = 1)]
        PRT_MAIL = 1,
        [ProtoEnum(Name = "PRT_RECHARGE", Value = 2)]
        PRT_RECHARGE = 2,
        [ProtoEnum(Name = "PRT_KICK", Value = 3)]
        PRT_KICK = 3,
        [ProtoEnum(Name = "PRT_SILENT", Value = 4)]
        PRT_SILENT = 4,
        [ProtoEnum(Name = "PRT_NOTICE", Value = 5)]
        PRT_NOTICE = 5,
        [ProtoEnum(Name = "PRT_GIFTCODE", Value = 6)]
        PRT_GIFTCODE = 6,
    }

    [ProtoContract(Name = "PlatformPrivilegeType")]
    public enum PlatformPrivilegeType
    {
        /// <summary>
        /// NONE is the zero member, so default(PlatformPrivilegeType) is PLATFORM_PRIVILEGE_NONE.
        /// The values are sequential, not single bits, so OR-ing two of them collides with a named
        /// member: 1 | 2 = 3, which reads as PLATFORM_PRIVILEGE_QQ_VIP.
        /// </summary>
        [ProtoEnum(Name = "PLATFORM_PRIVILEGE_NONE", Value = 0)]
        PLATFORM_PRIVILEGE_NONE = 0,
        [ProtoEnum(Name = "PLATFORM_PRIVILEGE_WEIXIN_GAME_CENTER", Value = 1)]
        PLATFORM_PRIVILEGE_WEIXIN_GAME_CENTER = 1,
        [ProtoEnum(Name = "PLATFORM_PRIVILEGE_QQ_GAME_CENTER", Value = 2)]
        PLATFORM_PRIVILEGE_QQ_GAME_CENTER = 2,
        [ProtoEnum(Name = "PLATFORM_PRIVILEGE_QQ_VIP", Value = 3)]
        PLATFORM_PRIVILEGE_QQ_VIP = 3,
        [ProtoEnum(Name = "PLATFORM_PRIVILEGE_QQ_SVIP", Value = 4)]
        PLATFORM_PRIVILEGE_QQ_SVIP = 4,
    }

    [ProtoContract(Name = "PlayerType")]
    public enum PlayerType
    {
        /// <summary>
        /// PT_CAPTAIN and PT_MEMBER share the PT_ prefix with PositionType below, yet no full name
        /// repeats; that matters because protobuf enum value names share the enclosing package
        /// scope rather than the enum's own.
        /// </summary>
        [ProtoEnum(Name = "PT_CAPTAIN", Value = 1)]
        PT_CAPTAIN = 1,
        [ProtoEnum(Name = "PT_MEMBER", Value = 2)]
        PT_MEMBER = 2,
    }

    // 场上位置
    [ProtoContract(Name = "PositionType")]
    public enum PositionType
    {
        /// <summary>
        /// PT_NONE is the zero member, so default(PositionType) means no position rather than a
        /// real one.
        /// </summary>
        [ProtoEnum(Name = "PT_NONE", Value = 0)]
        PT_NONE = 0,
        [ProtoEnum(Name = "PT_PF", Value = 1)]
        PT_PF = 1,
        [ProtoEnum(Name = "PT_SF", Value = 2)]
        PT_SF = 2,
        [ProtoEnum(Name = "PT_C", Value = 3)]
        PT_C = 3,
        [ProtoEnum(Name = "PT_PG", Value = 4)]
        PT_PG = 4,
        [ProtoEnum(Name = "PT_SG", Value = 5)]
        PT_SG = 5,
        /// <summary>
        /// PT_TOTAL is one past PT_SG (5), so every real position value 1 to 5 lies below it. A
        /// table indexed by these values needs PT_TOTAL slots to reach index 5.
        /// </summary>
        [ProtoEnum(Name = "PT_TOTAL", Value = 6)]
        PT_TOTAL = 6,
    }

    [ProtoContract(Name = "ProficiencyType")]
    public enum ProficiencyType
    {
        /// <summary>
        /// Difficulty rises with the number, from PRT_NONE at 0 to PRT_HARD at 3. The names differ
        /// from PHPReqType's PRT_MAIL to PRT_GIFTCODE, so the shared prefix causes no clash.
        /// </summary>
        [ProtoEnum(Name = "PRT_NONE", Value = 0)]
        PRT_NONE = 0,
        [ProtoEnum(Name = "PRT_EASY", Value = 1)]
        PRT_EASY = 1,
        [ProtoEnum(Name = "PRT_NORMAL", Value = 2)]
        PRT_NORMAL = 2,
        [ProtoEnum(Name = "PRT_HARD", Value = 3)]
        PRT_HARD = 3,
    }

    [ProtoContract(Name = "QqVipType")]
    public enum QqVipType
    {
        /// <summary>
        /// Each value is a distinct single bit, so members can be OR-ed without overlap. For
        /// example, QQ_VIP_BLUE | QQ_VIP_RED = 4 | 8 = 12; that sum names no member, and a
        /// HasFlag-style test on 12 finds both.
        /// </summary>
        [ProtoEnum(Name = "QQ_VIP_NORMAL", Value = 1)]
        QQ_VIP_NORMAL = 1,
        [ProtoEnum(Name = "QQ_VIP_LEVEL", Value = 2)]
        QQ_VIP_LEVEL = 2,
        [ProtoEnum(Name = "QQ_VIP_BLUE", Value = 4)]
        QQ_VIP_BLUE = 4,
        [ProtoEnum(Name = "QQ_VIP_RED", Value = 8)]
        QQ_VIP_RED = 8,
        [ProtoEnum(Name = "QQ_VIP_SUPER", Value = 16)]
        QQ_VIP_SUPER = 16,
        /// <summary>
        /// The values double at each step except here, where 64 follows 16 and 32 is not assigned
        /// to any member.
        /// </summary>
        [ProtoEnum(Name = "QQ_VIP_XINYUE", Value = 64)]
        QQ_VIP_XINYUE = 64,
        [ProtoEnum(Name = "QQ_VIP_YELLOW", Value = 128)]
        QQ_VIP_YELLOW = 128,
        [ProtoEnum(Name = "QQ_VIP_ANIMIC", Value = 256)]
        QQ_VIP_ANIMIC = 256,
        [ProtoEnum(Name = "QQ_VIP_XINYUE_NEW", Value = 512)]
        QQ_VIP_XINYUE_NEW = 512,
    }

    [ProtoContract(Name = "QualityGrade")]
    public enum QualityGrade
    {
        /// <summary>
        /// Grades rise with the number, and within each colour the suffixed members follow the
        /// base. WHITE is 1, GREEN spans 2 to 3, BLUE 4 to 6, PURPLE 7 to 10 and GOLD 11 to 15, so
        /// a plain numeric comparison ranks any two grades.
        /// </summary>
        [ProtoEnum(Name = "QG_NONE", Value = 0)]
        QG_NONE = 0,
        [ProtoEnum(Name = "QG_WHITE", Value = 1)]
        QG_WHITE = 1,
        [ProtoEnum(Name = "QG_GREEN", Value = 2)]
        QG_GREEN = 2,
        [ProtoEnum(Name = "QG_GREEN_1", Value = 3)]
        QG_GREEN_1 = 3,
        [ProtoEnum(Name = "QG_BLUE", Value = 4)]
        QG_BLUE = 4,
        [ProtoEnum(Name = "QG_BLUE_1", Value = 5)]
        QG_BLUE_1 = 5,
        [ProtoEnum(Name = "QG_BLUE_2", Value = 6)]
        QG_BLUE_2 = 6,
        [ProtoEnum(Name = "QG_PURPLE", Value = 7)]
        QG_PURPLE = 7,
        [ProtoEnum(Name = "QG_PURPLE_1", Value = 8)]
        QG_PURPLE_1 = 8,
        [ProtoEnum(Name = "QG_PURPLE_2", Value = 9)]
        QG_PURPLE_2 = 9,
        [ProtoEnum(Name = "QG_PURPLE_3", Value = 10)]
        QG_PURPLE_3 = 10,
        [ProtoEnum(Name = "QG_GOLD", Value = 11)]
        QG_GOLD = 11,
        [ProtoEnum(Name = "QG_GOLD_1", Value = 12)]
        QG_GOLD_1 = 12,
        [ProtoEnum(Name = "QG_GOLD_2", Value = 13)]
        QG_GOLD_2 = 13,
        [ProtoEnum(Name = "QG_GOLD_3", Value = 14)]
        QG_GOLD_3 = 14,
        [ProtoEnum(Name = "QG_GOLD_4", Value = 15)]
        QG_GOLD_4 = 15,
    }

    [ProtoContract(Name = "QualityType")]
    public enum QualityType
    {
        [ProtoEnum(Name = "QT_NONE", Value = 0)]
        QT_NONE = 0,
        /// <summary>
        /// Each letter takes three consecutive values in minus, plain, plus order, starting at 1.
        /// So (value - 1) / 3 gives the letter's position, from 0 for D to 4 for S, and (value - 1)
        /// % 3 gives the sign. For QT_B = 8: 7 / 3 = 2, the third letter, and 7 % 3 = 1, the plain
        /// grade.
        /// </summary>
        [ProtoEnum(Name = "QT_D_MINUS", Value = 1)]
        QT_D_MINUS = 1,
        [ProtoEnum(Name = "QT_D", Value = 2)]
        QT_D = 2,
        [ProtoEnum(Name = "QT_D_PLUS", Value = 3)]
        QT_D_PLUS = 3,
        [ProtoEnum(Name = "QT_C_MINUS", Value = 4)]
        QT_C_MINUS = 4,
        [ProtoEnum(Name = "QT_C", Value = 5)]
        QT_C = 5,
        [ProtoEnum(Name = "QT_C_PLUS", Value = 6)]
        QT_C_PLUS = 6,
        [ProtoEnum(Name = "QT_B_MINUS", Value = 7)]
        QT_B_MINUS = 7,
        [ProtoEnum(Name = "QT_B", Value = 8)]
        QT_B = 8,
        [ProtoEnum(Name = "QT_B_PLUS", Value = 9)]
        QT_B_PLUS = 9,
        [ProtoEnum(Name = "QT_A_MINUS", Value = 10)]
        QT_A_MINUS = 10,
        [ProtoEnum(Name = "QT_A", Value = 11)]
        QT_A = 11,
        [ProtoEnum(Name = "QT_A_PLUS", Value = 12)]
        QT_A_PLUS = 12,
        [ProtoEnum(Name = "QT_S_MINUS", Value = 13)]
        QT_S_MINUS = 13,
        [ProtoEnum(Name = "QT_S", Value = 14)]
        QT_S = 14,
        /// <summary>
        /// QT_S_PLUS at 15 is the top value; QT_NONE at 0 is the default.
        /// </summary>
        [ProtoEnum(Name = "QT_S_PLUS", Value = 15)]
        QT_S_PLUS = 15,
    }

    [ProtoContract(Name = "QueryCorpsType")]
    public enum QueryCorpsType
    {
        /// <summary>
        /// Two query modes: fetching corps info and searching corps.
        /// </summary>
        [ProtoEnum(Name = "QCT_QUERY_INFO", Value = 1)]
        QCT_QUERY_INFO = 1,
        [ProtoEnum(Name = "QCT_SEARCH_CORPS", Value = 2)]
        QCT_SEARCH_CORPS = 2,
    }

    [ProtoContract(Name = "RankSubType")]
    public enum RankSubType
    {
        /// <summary>
        /// RST_NONE is 0. Values 1 to 10 are per-match statistics, 11 to 13 are scopes (all zones,
        /// week, season), and 14 to 22 are grade tiers in rising order.
        /// </summary>
        [ProtoEnum(Name = "RST_NONE", Value = 0)]
        RST_NONE = 0,
        [ProtoEnum(Name = "RST_WIN_MATCH", Value = 1)]
        RST_WIN_MATCH = 1,
        [ProtoEnum(Name = "RST_WIN_RATE", Value = 2)]
        RST_WIN_RATE = 2,
        [ProtoEnum(Name = "RST_MVP", Value = 3)]
        RST_MVP = 3,
        [ProtoEnum(Name = "RST_TOTAL_SCORE", Value = 4)]
        RST_TOTAL_SCORE = 4,
        [ProtoEnum(Name = "RST_AVG_SCORE", Value = 5)]
        RST_AVG_SCORE = 5,
        [ProtoEnum(Name = "RST_AVG_FAR_SHOOT_RATE", Value = 6)]
        RST_AVG_FAR_SHOOT_RATE = 6,
        [ProtoEnum(Name = "RST_AVG_REBOUND", Value = 7)]
        RST_AVG_REBOUND = 7,
        [ProtoEnum(Name = "RST_AVG_ASSIST", Value = 8)]
        RST_AVG_ASSIST = 8,
        [ProtoEnum(Name = "RST_AVG_BLOCK", Value = 9)]
        RST_AVG_BLOCK = 9,
        [ProtoEnum(Name = "RST_AVG_STEAL", Value = 10)]
        RST_AVG_STEAL = 10,
        [ProtoEnum(Name = "RST_ALL_ZONE", Value = 11)]
        RST_ALL_ZONE = 11,
        [ProtoEnum(Name = "RST_WEEK", Value = 12)]
        RST_WEEK = 12,
        [ProtoEnum(Name = "RST_SEASON", Value = 13)]
        RST_SEASON = 13,
        [ProtoEnum(Name = "RST_GRADE", Value = 14)]
        RST_GRADE = 14,
        [ProtoEnum(Name = "RST_ADVANCE_GRADE", Value = 15)]
        RST_ADVANCE_GRADE = 15,
        [ProtoEnum(Name = "RST_GOLD_GRADE", Value = 16)]
        RST_GOLD_GRADE = 16,
        [ProtoEnum(Name = "RST_PLATINUM_GRADE", Value = 17)]
        RST_PLATINUM_GRADE = 17,
        [ProtoEnum(Name = "RST_DIAMOND_GRADE", Value = 18)]
        RST_DIAMOND_GRADE = 18,
        [ProtoEnum(Name = "RST_STAR_GRADE", Value = 19)]
        RST_STAR_GRADE = 19,
        [ProtoEnum(Name = "RST_MASTER_GRADE", Value = 20)]
        RST_MASTER_GRADE = 20,
        [ProtoEnum(Name = "RST_KING_GRADE", Value = 21)]
        RST_KING_GRADE = 21,
        [ProtoEnum(Name = "RST_LEGEND_GRADE", Value = 22)]
        RST_LEGEND_GRADE = 22,
        /// <summary>
        /// This average sits at 23, after the grade block, so the statistic members are not
        /// contiguous. A range test over 6 to 10 covers the other averages but misses this one.
        /// </summary>
        [ProtoEnum(Name = "RST_AVG_THROW_CATCH", Value = 23)]
        RST_AVG_THROW_CATCH = 23,
        /// <summary>
        /// RST_ALL is the last value; nothing in the enum lies above it.
        /// </summary>
        [ProtoEnum(Name = "RST_ALL", Value = 24)]
        RST_ALL = 24,
    }

    [ProtoContract(Name = "RankType")]
    public enum RankType
    {
        /// <summary>
        /// RT_NONE is the zero member and default. The RT_ prefix is shared with RoomType, but no
        /// full name is repeated.
        /// </summary>
        [ProtoEnum(Name = "RT_NONE", Value = 0)]
        RT_NONE = 0,
        [ProtoEnum(Name = "RT_QUALIFYING_NEW", Value = 1)]
        RT_QUALIFYING_NEW = 1,
        [ProtoEnum(Name = "RT_QUALIFYING_NEW_STATS", Value = 2)]
        RT_QUALIFYING_NEW_STATS = 2,
        [ProtoEnum(Name = "RT_ROLE_COUNT", Value = 3)]
        RT_ROLE_COUNT = 3,
        [ProtoEnum(Name = "RT_WEEK_MATCH", Value = 4)]
        RT_WEEK_MATCH = 4,
        [ProtoEnum(Name = "RT_WEEK_MATCH_STAR", Value = 5)]
        RT_WEEK_MATCH_STAR = 5,
        [ProtoEnum(Name = "RT_TEMP_MATCH", Value = 6)]
        RT_TEMP_MATCH = 6,
        [ProtoEnum(Name = "RT_MONTH_MATCH", Value = 7)]
        RT_MONTH_MATCH = 7,
        [ProtoEnum(Name = "RT_QUALIFYING_STAR", Value = 8)]
        RT_QUALIFYING_STAR = 8,
        [ProtoEnum(Name = "RT_CORPS_WEEK", Value = 9)]
        RT_CORPS_WEEK = 9,
        [ProtoEnum(Name = "RT_CORPS_CHAMPION", Value = 10)]
        RT_CORPS_CHAMPION = 10,
        [ProtoEnum(Name = "RT_SPECIAL_ACTIVITY", Value = 11)]
        RT_SPECIAL_ACTIVITY = 11,
        [ProtoEnum(Name = "RT_GRADE_CUP", Value = 12)]
        RT_GRADE_CUP = 12,
        [ProtoEnum(Name = "RT_QUALIFYING_NEW_STATS_PLAYER", Value = 13)]
        RT_QUALIFYING_NEW_STATS_PLAYER = 13,
        /// <summary>
        /// RT_TOTAL is one past RT_QUALIFYING_NEW_STATS_PLAYER (13), so it equals the number of
        /// real rank types plus one for RT_NONE.
        /// </summary>
        [ProtoEnum(Name = "RT_TOTAL", Value = 14)]
        RT_TOTAL = 14,
    }

    // 充值操作
    [ProtoContract(Name = "RechargeActionType")]
    public enum RechargeActionType
    {
        /// <summary>
        /// CHECK is the zero member, so default(RechargeActionType) and any zero-initialised field
        /// read as a check, not a recharge.
        /// </summary>
        [ProtoEnum(Name = "RECHARGE_ACTION_CHECK", Value = 0)]
        RECHARGE_ACTION_CHECK = 0,
        [ProtoEnum(Name = "RECHARGE_ACTION_RECHARGE", Value = 1)]
        RECHARGE_ACTION_RECHARGE = 1,
        [ProtoEnum(Name = "RECHARGE_ACTION_RENEW_QQ_VIP", Value = 2)]
        RECHARGE_ACTION_RENEW_QQ_VIP = 2,
        [ProtoEnum(Name = "RECHARGE_ACTION_RENEW_QQ_SVIP", Value = 3)]
        RECHARGE_ACTION_RENEW_QQ_SVIP = 3,
    }

    [ProtoContract(Name = "RedHotPos")]
    public enum RedHotPos
    {
        /// <summary>
        /// RHP_BADGE is 1 and the fashion slots run from 2 to 9; RHP_ALL closes the list at 10.
        /// </summary>
        [ProtoEnum(Name = "RHP_BADGE", Value = 1)]
        RHP_BADGE = 1,
        [ProtoEnum(Name = "RHP_FASHION_HEAD", Value = 2)]
        RHP_FASHION_HEAD = 2,
        [ProtoEnum(Name = "RHP_FASHION_CLOTHES", Value = 3)]
        RHP_FASHION_CLOTHES = 3,
        [ProtoEnum(Name = "RHP_FASHION_PANTS", Value = 4)]
        RHP_FASHION_PANTS = 4,
        [ProtoEnum(Name = "RHP_FASHION_SHOES", Value = 5)]
        RHP_FASHION_SHOES = 5,
        [ProtoEnum(Name = "RHP_FASHION_SUIT", Value = 6)]
        RHP_FASHION_SUIT = 6,
        [ProtoEnum(Name = "RHP_FASHION_BACK", Value = 7)]
        RHP_FASHION_BACK = 7,
        [ProtoEnum(Name = "RHP_FASHION_RECOMMEND", Value = 8)]
        RHP_FASHION_RECOMMEND = 8,
        [ProtoEnum(Name = "RHP_FASHION_EXCLUSIVE", Value = 9)]
        RHP_FASHION_EXCLUSIVE = 9,
        [ProtoEnum(Name = "RHP_ALL", Value = 10)]
        RHP_ALL = 10,
    }

    // 房间操作
    [ProtoContract(Name = "RoomActionType")]
    public enum RoomActionType
    {
        /// <summary>
        /// Player actions and their NOTIFY_ counterparts sit at uneven offsets: CHANGE_POS 1 to 13,
        /// KICK 6 to 16, INVITE 7 to 8, SET_SCENE 12 to 18. No fixed arithmetic maps an action to
        /// its notification.
        /// </summary>
        [ProtoEnum(Name = "RAT_CHANGE_POS", Value = 1)]
        RAT_CHANGE_POS = 1,
        [ProtoEnum(Name = "RAT_CHANGE_ROOM", Value = 2)]
        RAT_CHANGE_ROOM = 2,
        [ProtoEnum(Name = "RAT_READY", Value = 3)]
        RAT_READY = 3,
        [ProtoEnum(Name = "RAT_CANCEL", Value = 4)]
        RAT_CANCEL = 4,
        [ProtoEnum(Name = "RAT_START", Value = 5)]
        RAT_START = 5,
        [ProtoEnum(Name = "RAT_KICK", Value = 6)]
        RAT_KICK = 6,
        [ProtoEnum(Name = "RAT_INVITE", Value = 7)]
        RAT_INVITE = 7,
        [ProtoEnum(Name = "RAT_NOTIFY_INVITE", Value = 8)]
        RAT_NOTIFY_INVITE = 8,
        [ProtoEnum(Name = "RAT_REFUSE_INVITE", Value = 9)]
        RAT_REFUSE_INVITE = 9,
        [ProtoEnum(Name = "RAT_RETURN_ROOM", Value = 10)]
        RAT_RETURN_ROOM = 10,
        [ProtoEnum(Name = "RAT_SET_ROBOT", Value = 11)]
        RAT_SET_ROBOT = 11,
        [ProtoEnum(Name = "RAT_SET_SCENE", Value = 12)]
        RAT_SET_SCENE = 12,
        [ProtoEnum(Name = "RAT_NOTIFY_CHANGE_POS", Value = 13)]
        RAT_NOTIFY_CHANGE_POS = 13,
        [ProtoEnum(Name = "RAT_CANCEL_CHANGE_POS", Value = 14)]
        RAT_CANCEL_CHANGE_POS = 14,
        [ProtoEnum(Name = "RAT_NOTIFY_CANCEL_CHANGE_POS", Value = 15)]
        RAT_NOTIFY_CANCEL_CHANGE_POS = 15,
        [ProtoEnum(Name = "RAT_NOTIFY_KICK", Value = 16)]
        RAT_NOTIFY_KICK = 16,
        [ProtoEnum(Name = "RAT_NOTIFY_CONFIRM_CHANGE_POS", Value = 17)]
        RAT_NOTIFY_CONFIRM_CHANGE_POS = 17,
        [ProtoEnum(Name = "RAT_NOTIFY_SET_SCENE", Value = 18)]
        RAT_NOTIFY_SET_SCENE = 18,
        /// <summary>
        /// RAT_WHEEL_INVITE at 19 is a separate value from RAT_INVITE at 7.
        /// </summary>
        [ProtoEnum(Name = "RAT_WHEEL_INVITE", Value = 19)]
        RAT_WHEEL_INVITE = 19,
    }

    [ProtoContract(Name = "RoomInviteSource")]
    public enum RoomInviteSource
    {
        /// <summary>
        /// Invite sources are numbered 1 to 5, with no zero member.
        /// </summary>
        [ProtoEnum(Name = "RIS_WORLD", Value = 1)]
        RIS_WORLD = 1,
        [ProtoEnum(Name = "RIS_FRIEND", Value = 2)]
        RIS_FRIEND = 2,
        [ProtoEnum(Name = "RIS_CORPS", Value = 3)]
        RIS_CORPS = 3,
        [ProtoEnum(Name = "RIS_RANK", Value = 4)]
        RIS_RANK = 4,
        [ProtoEnum(Name = "RIS_OTHER", Value = 5)]
        RIS_OTHER = 5,
    }

    [ProtoContract(Name = "RoomRobotOccup")]
    public enum RoomRobotOccup
    {
        /// <summary>
        /// These robot occupations use the same suffixes and values as PositionType's PT_PF to
        /// PT_SG (1 to 5), so a numeric cast between the two keeps the same suffix. Only PT_NONE
        /// and PT_TOTAL have no counterpart here.
        /// </summary>
        [ProtoEnum(Name = "RRO_PF", Value = 1)]
        RRO_PF = 1,
        [ProtoEnum(Name = "RRO_SF", Value = 2)]
        RRO_SF = 2,
        [ProtoEnum(Name = "RRO_C", Value = 3)]
        RRO_C = 3,
        [ProtoEnum(Name = "RRO_PG", Value = 4)]
        RRO_PG = 4,
        [ProtoEnum(Name = "RRO_SG", Value = 5)]
        RRO_SG = 5,
    }

    [ProtoContract(Name = "RoomState")]
    public enum RoomState
    {
        /// <summary>
        /// RS_NONE is the zero member, so default(RoomState) is no state; the named states run 1 to
        /// 5 from idle to freeze.
        /// </summary>
        [ProtoEnum(Name = "RS_NONE", Value = 0)]
        RS_NONE = 0,
        [ProtoEnum(Name = "RS_IDLE", Value = 1)]
        RS_IDLE = 1,
        [ProtoEnum(Name = "RS_FULL", Value = 2)]
        RS_FULL = 2,
        [ProtoEnum(Name = "RS_READY", Value = 3)]
        RS_READY = 3,
        [ProtoEnum(Name = "RS_START", Value = 4)]
        RS_START = 4,
        [ProtoEnum(Name = "RS_FREEZE", Value = 5)]
        RS_FREEZE = 5,
    }

    [ProtoContract(Name = "RoomType")]
    public enum RoomType
    {
        /// <summary>
        /// RoomType's RT_ONE to RT_THREE share a prefix with RankType, but no name repeats across
        /// the two enums.
        /// </summary>
        [ProtoEnum(Name = "RT_ONE", Value = 1)]
        RT_ONE = 1,
        [ProtoEnum(Name = "RT_TWO", Value = 2)]
        RT_TWO = 2,
        [ProtoEnum(Name = "RT_THREE", Value = 3)]
        RT_THREE = 3,
    }

    [ProtoContract(Name = "RoomUserState")]
    public enum RoomUserState
    {
        /// <summary>
        /// RUS_NONE is the zero member and default; RUS_CLOSE at 6 is the highest value.
        /// </summary>
        [ProtoEnum(Name = "RUS_NONE", Value = 0)]
        RUS_NONE = 0,
        [ProtoEnum(Name = "RUS_IDLE", Value = 1)]
        RUS_IDLE = 1,
        [ProtoEnum(Name = "RUS_WAIT", Value = 2)]
        RUS_WAIT = 2,
        [ProtoEnum(Name = "RUS_NORMAL", Value = 3)]
        RUS_NORMAL = 3,
        [ProtoEnum(Name = "RUS_RETURN", Value = 4)]
        RUS_RETURN = 4,
        [ProtoEnum(Name = "RUS_OFFLINE", Value = 5)]
        RUS_OFFLINE = 5,
        [ProtoEnum(Name = "RUS_CLOSE", Value = 6)]
        RUS_CLOSE = 6,
    }

    [ProtoContract(Name = "SearchFriendType")]
    public enum SearchFriendType
    {
        /// <summary>
        /// Precise search is 1 and change is 2.
        /// </summary>
        [ProtoEnum(Name = "SFT_PRECISE", Value = 1)]
        SFT_PRECISE = 1,
        [ProtoEnum(Name = "SFT_CHANGE", Value = 2)]
        SFT_CHANGE = 2,
    }

    [ProtoContract(Name = "ServerState")]
    public enum ServerState
    {
        /// <summary>
        /// ServerState has no zero member, so its default names nothing. SS_ is also SignState's
        /// prefix, but the names there (SS_NORMAL, SS_VIP) differ from these.
        /// </summary>
        [ProtoEnum(Name = "SS_CLOSE", Value = 1)]
        SS_CLOSE = 1,
        [ProtoEnum(Name = "SS_IDLE", Value = 2)]
        SS_IDLE = 2,
        [ProtoEnum(Name = "SS_BUSY", Value = 3)]
        SS_BUSY = 3,
        [ProtoEnum(Name = "SS_FULL", Value = 4)]
        SS_FULL = 4,
    }

    [ProtoContract(Name = "ShareActivityActionType")]
    public enum ShareActivityActionType
    {
        /// <summary>
        /// Unlike the other enums, these names are mixed case. Type_Share is 0, so an unset action
        /// defaults to share.
        /// </summary>
        [ProtoEnum(Name = "Type_Share", Value = 0)]
        Type_Share = 0,
        [ProtoEnum(Name = "Type_GetAward", Value = 1)]
        Type_GetAward = 1,
    }

    [ProtoContract(Name = "ShareActivityStatusType")]
    public enum ShareActivityStatusType
    {
        /// <summary>
        /// The status values rise through the sequence none, started, shared, awarded, from 0 to 3.
        /// </summary>
        [ProtoEnum(Name = "SAST_NONE", Value = 0)]
        SAST_NONE = 0,
        [ProtoEnum(Name = "SAST_START", Value = 1)]
        SAST_START = 1,
        [ProtoEnum(Name = "SAST_SHARED", Value = 2)]
        SAST_SHARED = 2,
        [ProtoEnum(Name = "SAST_AWARDED", Value = 3)]
        SAST_AWARDED = 3,
    }

    [ProtoContract(Name = "ShootDiamondTurnCardType")]
    public enum ShootDiamondTurnCardType
    {
        /// <summary>
        /// Cost falls as the value rises, from EXPENSIVE at 1 to CHEAP at 3. SDTCT_NONE is 4 rather
        /// than 0, so default(ShootDiamondTurnCardType) is not SDTCT_NONE.
        /// </summary>
        [ProtoEnum(Name = "SDTCT_EXPENSIVE", Value = 1)]
        SDTCT_EXPENSIVE = 1,
        [ProtoEnum(Name = "SDTCT_MEDIUM", Value = 2)]
        SDTCT_MEDIUM = 2,
        [ProtoEnum(Name = "SDTCT_CHEAP", Value = 3)]
        SDTCT_CHEAP = 3,
        [ProtoEnum(Name = "SDTCT_NONE", Value = 4)]
        SDTCT_NONE = 4,
    }

    // 签到奖励类型
    [ProtoContract(Name = "SignAwardType")]
    public enum SignAwardType
    {
        /// <summary>
        /// Day award is 1 and VIP award is 2, with no zero member.
        /// </summary>
        [ProtoEnum(Name = "SAT_DAY", Value = 1)]
        SAT_DAY = 1,
        [ProtoEnum(Name = "SAT_VIP", Value = 2)]
        SAT_VIP = 2,
    }

    [ProtoContract(Name = "SignState")]
    public enum SignState
    {
        /// <summary>
        /// SS_NORMAL and SS_VIP share the SS_ prefix with ServerState, yet their full names are
        /// unique.
        /// </summary>
        [ProtoEnum(Name = "SS_NORMAL", Value = 1)]
        SS_NORMAL = 1,
        [ProtoEnum(Name = "SS_VIP", Value = 2)]
        SS_VIP = 2,
    }

    [ProtoContract(Name = "SignType")]
    public enum SignType
    {
        /// <summary>
        /// ST_APPEND is value 2, the same number as NewComerSignType.NCST_APEND, though the two
        /// names are spelled differently.
        /// </summary>
        [ProtoEnum(Name = "ST_NORMAL", Value = 1)]
        ST_NORMAL = 1,
        [ProtoEnum(Name = "ST_APPEND", Value = 2)]
        ST_APPEND = 2,
    }
}
