// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
namespace telnorix.proto.msg.core
{
    public enum Area
    {
        eInvalid = 0,
        eFar = 1,
        eMiddle = 2,
        eNear = 3,
        eSpecial = 4,
        /// <summary>Beyond the three-point arc.</summary>
        OUTSIDE = eFar,
        /// <summary>
        /// OUTSIDE and THREEPOINT both equal eFar (1), so a switch cannot have case labels for two
        /// of these names, and ToString on 1 may return any of the three.
        /// </summary>
        THREEPOINT = eFar,
    }

    public enum PositionType
    {
        PT_NONE = 0,
        PT_PF = 1,
        PT_SF = 2,
        PT_C = 3,
        PT_PG = 4,
        PT_SG = 5,
        /// <summary>
        /// PT_TOTAL is one past PT_SG (5), which equals the count of the six position values 0 to
        /// 5.
        /// </summary>
        PT_TOTAL = 6,
        // The views' names.
        None = PT_NONE,
        PowerForward = PT_PF,
        SmallForward = PT_SF,
        Center = PT_C,
    }

    public enum MatchType
    {
        MT_NONE = 0,
        MT_NORMAL = 1,
        MT_NEWPLAYER = 2,
        MT_REBOUND_STORM = 3,
        MT_BLOCK_STORM = 4,
        MT_ULTIMATE21 = 5,
        MT_MASSBALL = 6,
        MT_GRABZONE = 7,
        MT_GRABPOINT = 8,
        MT_BULLFIGHT = 9,
        MT_GAMEGUIDE1ON1 = 10,
        MT_FREEPRACTICE = 11,
        MT_SPECALTRIN = 12,
        MT_SKILLGUIDE = 13,
        MT_1V1PLUS = 14,
        MT_WHEEL_NORMAL = 15,
        /// <summary>
        /// MT_MAX is 16, yet the members after it go up to 28. A loop or bounds check that stops at
        /// MT_MAX never reaches MT_PRACTISE (17) or any later value.
        /// </summary>
        MT_MAX = 16,
        // The client's names for the wire types, and the offline types beyond the wire's.
        MT_GUIDE_1ON1 = MT_GAMEGUIDE1ON1,
        MT_PRACTISE_FREESHOOT = MT_FREEPRACTICE,
        MT_MASSBALL_VENUES = MT_MASSBALL,
        MT_GRABZONE_VENUES = MT_GRABZONE,
        MT_GRABPOINT_VENUES = MT_GRABPOINT,
        MT_CROSSBULL_VENUES = MT_BULLFIGHT,
        MT_TRAINING = MT_SPECALTRIN,
        Special_Train = MT_SPECALTRIN,
        MT_PRACTISE = 17,
        MT_TRIAL_PRACTISE = 18,
        MT_POSE_PRACTISE = 19,
        MT_JOSTLE_VENUES = 20,
        PRACTICE = MT_PRACTISE,
        ONE2ONE = MT_1V1PLUS,
        // The views' names, and the types of leagues that no match of this client plays.
        kMatchPractise = MT_PRACTISE,
        Practice = MT_PRACTISE,
        MT_NIUDAN_SHOOT = 21,
        /// <summary>
        /// Members without an initializer count on from the one before: kMatchPVP is 22,
        /// kMatchDenseMatrix is 23, and so on up to kMatchLadder at 28. Inserting an unvalued
        /// member between them shifts every later value.
        /// </summary>
        kMatchPVP,
        kMatchDenseMatrix,
        kMatchFriendly,
        kMatchChanllengePVP,
        kMatchPlot,
        kMatchWorldTour,
        kMatchLadder,
    }

    public enum LeagueType
    {
        LT_NONE = 0,
        LT_PRACTISE = 1,
        LT_CAREER = 2,
        LT_REGULAR = 3,
        LT_CHALLENGE = 4,
        LT_QUALIFYING = 5,
        LT_ENTERTAINMENT = 6,
        LT_ROOM = 7,
        LT_CLONEFIGHT = 8,
        LT_WEEKMATCH = 9,
        LT_TEMPMATCH = 10,
        LT_MONTHMATCH = 11,
        LT_CHAMPIONSHIP = 12,
        LT_GRADECUP = 13,
        /// <summary>
        /// LT_MAX is 14, but LeagueRank through LT_YZWWZ take 15 to 18, and the members from NAMED
        /// onward continue from 19.
        /// </summary>
        LT_MAX = 14,
        LeagueRank = 15,
        LeagueArena = 16,
        LeagueTower = 17,
        LT_YZWWZ = 18,
        // The client's names for the wire types, and leagues that no match of this client plays.
        PRACTICE = LT_PRACTISE,
        REGULAR = LT_REGULAR,
        CHALLENGE = LT_CHALLENGE,
        CHAMPIONSHIP = LT_CHAMPIONSHIP,
        FRIENDSHIP = LT_ROOM,
        PRACTISE = LT_PRACTISE,
        kMatchPractise = LT_PRACTISE,
        // The career's matches, which end with the career's result.
        Match_Practice = LT_CAREER,
        QUALIFYING = LT_QUALIFYING,
        kCHALLENGE = LT_CHALLENGE,
        Champion = LT_CHAMPIONSHIP,
        kFRIENDLY = LT_ROOM,
        /// <summary>
        /// NAMED is fixed at 19 and the rest count up from it, FRESHMAN at 20 through
        /// WORLDMULTIMATCH at 35, so reordering these lines renumbers them.
        /// </summary>
        NAMED = 19,
        FRESHMAN,
        INCENTIVE,
        Worldwide,
        ProQualifying,
        WorldwideQualifying,
        Axf,
        SkillSpecializedMatch,
        Arcade,
        kDEMO,
        kEQUAL_CHALLENGE,
        kPVP,
        kServerPVP,
        kTerraceServerPVP,
        LEAGUE_TYPE_BATTLE,
        BILATERALMATCH,
        WORLDMULTIMATCH,
    }

    public enum ExitMatchType
    {
        EMT_VOID = 0,
        EMT_END = 1,
        EMT_OPTION = 2,
        EMT_OFFLINE = 3,
        EMT_OFFLINE_END = 4,
        EMT_OTHER = 5,
        EMT_BLANK = 6,
        EMT_CHEAT = 7,
        EMT_OFFLINE_WIN = 8,
        EMT_OFFLINE_LOSE = 9,
        EMT_END_WIN = 10,
        EMT_OVER_TIME_FAUL = 11,
        EMT_GAME_DATA = 12,
        EMT_FEW_END = 13,
    }

    public enum AnimType
    {
        kAnimTypeNone = 0,
        B_TYPE_1 = 1,
        B_TYPE_2 = 2,
        B_TYPE_3 = 3,
        B_TYPE_4 = 4,
        B_TYPE_5 = 5,
        B_TYPE_6 = 6,
        B_TYPE_7 = 7,
        B_TYPE_8 = 8,
        B_TYPE_9 = 9,
        /// <summary>
        /// The 0-suffixed names sit at the end of each run. B_TYPE_n is n for 1 to 9 and B_TYPE_0
        /// is 10. N_TYPE_n is 10 plus n, so N_TYPE_3 is 13, and N_TYPE_0 is 20.
        /// </summary>
        B_TYPE_0 = 10,
        N_TYPE_1 = 11,
        N_TYPE_2 = 12,
        N_TYPE_3 = 13,
        N_TYPE_4 = 14,
        N_TYPE_5 = 15,
        N_TYPE_6 = 16,
        N_TYPE_7 = 17,
        N_TYPE_8 = 18,
        N_TYPE_9 = 19,
        N_TYPE_0 = 20,
    }

    public enum MoveType
    {
        /// <summary>
        /// Values start at 1, so default(MoveType), the value of an unset field, is 0 and matches
        /// no named member.
        /// </summary>
        eMT_Stand = 1,
        eMT_Run = 2,
        eMT_Rush = 3,
        eMT_Defense = 4,
        eMT_RequireBall = 5,
        eMT_Catch = 6,
        eMT_PickAndRoll = 7,
        eMT_Boxout = 8,
    }

    public enum GenderType
    {
        /// <summary>
        /// GT_COMMON takes 0, so an unset GenderType reads as GT_COMMON.
        /// </summary>
        GT_COMMON = 0,
        GT_MALE = 1,
        GT_FEMALE = 2,
    }

    public enum BodyType
    {
        BT_NONE = 0,
        BT_NORMAL = 1,
        BT_FAT = 2,
        BT_THIN = 3,
    }
}
