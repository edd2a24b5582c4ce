/*
 * Defines the numeric result codes carried in protobuf messages under the contract name ErrorID,
 * with zero as success and every other named value a separate failure or status outcome. Each
 * member pairs a C# constant with a ProtoEnum attribute whose Value repeats that constant, so the
 * number sent and the number compared in code are the same. The codes sit in numeric bands by name
 * prefix, with unnamed gaps between bands. A few members are declared out of numeric order. Three
 * trailing aliases give extra names to existing values without adding numbers.
 */
namespace telnorix.proto.msg
{
    /// <summary>
    /// The Name in this attribute fixes the type's name in the protobuf schema separately from the
    /// C# identifier. Only the numbers travel in an encoded message, never the member names.
    /// Renaming a member therefore leaves encoded messages readable. Changing a number does not: a
    /// stored or in-flight message holding the old number decodes to whatever member now owns it,
    /// or to an unnamed value if none does.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ErrorID")]
    public enum ErrorID
    {

            /// <summary>
            /// Zero is the value of default(ErrorID), so a field of this type that is never
            /// assigned, or an array slot that is never filled, reads as SUCCESS with no code
            /// written. A check such as "code != ErrorID.SUCCESS" therefore treats an unset result
            /// as success. In protobuf's varint encoding zero takes a single byte. The aliases
            /// Succeed and RESULT_SUCCESS at the end share this value and compare equal to it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
            SUCCESS = 0,
            /// <summary>
            /// The number 2 is skipped between FAILED and TRY_AGAIN. Casting the integer 2 to
            /// ErrorID still compiles and succeeds at run time, because a C# enum holds any int.
            /// Such a value prints as "2" rather than a name, and Enum.IsDefined returns false for
            /// it. Any switch over this enum sends it to the default branch. This holds for every
            /// unnamed number in the gaps below.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=1)]
            FAILED = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"TRY_AGAIN", Value=3)]
            TRY_AGAIN = 3,
            /// <summary>
            /// The DB_ band takes 49 through 52, leaving 4 through 48 unnamed between it and
            /// TRY_AGAIN. The four DB_ members are contiguous. A range test such as "code &gt;= 49
            /// &amp;&amp; code &lt;= 52" covers exactly this band as the file stands. Adding a new
            /// member inside that range would silently join any such test.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"DB_UNCONNECTION", Value=49)]
            DB_UNCONNECTION = 49,
            [global::ProtoBuf.ProtoEnum(Name=@"DB_QUERY_FAILED", Value=50)]
            DB_QUERY_FAILED = 50,
            [global::ProtoBuf.ProtoEnum(Name=@"DB_QUERY_EMPTY", Value=51)]
            DB_QUERY_EMPTY = 51,
            [global::ProtoBuf.ProtoEnum(Name=@"DB_UNKONOW_OPERATION_TYPE", Value=52)]
            DB_UNKONOW_OPERATION_TYPE = 52,
            /// <summary>
            /// The block from 100 to 136 is contiguous, with no number missing. Most of its names
            /// start with LOGIN_ or ACCOUNT_, but several without either prefix (INVALID_SESSION,
            /// SDK_VERIFY_FAILED, INVAILD_CDKEY, FRESHMAN, KICK_OFFLINE, REGISTER_MAX,
            /// PLAT_SERVER_CLOSED, MATCH_SERVER_ERROR) also sit inside it. A numeric range
            /// therefore does not line up with a single name prefix. Grouping codes for handling
            /// should go by explicit member lists, not by 100-to-136 bounds.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_GAME_VERSION_ERROR", Value=100)]
            LOGIN_GAME_VERSION_ERROR = 100,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_RESOURCE_VERSION_ERROR", Value=101)]
            LOGIN_RESOURCE_VERSION_ERROR = 101,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_VERIFY_FAILED", Value=102)]
            LOGIN_VERIFY_FAILED = 102,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SERVER_CLOSED", Value=103)]
            LOGIN_SERVER_CLOSED = 103,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SERVER_BUSY", Value=104)]
            LOGIN_SERVER_BUSY = 104,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SERVER_ERROR", Value=105)]
            LOGIN_SERVER_ERROR = 105,
            /// <summary>
            /// INVALID_SESSION takes 106, in the middle of the LOGIN_ run. Its ProtoEnum Name
            /// matches the C# identifier exactly, as every attributed member in this file does.
            /// Keeping the two strings identical lets a schema name and a code name be matched by
            /// plain string comparison.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_SESSION", Value=106)]
            INVALID_SESSION = 106,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ACCOUNT_FAILED", Value=107)]
            LOGIN_ACCOUNT_FAILED = 107,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SERVER_REPEAT", Value=108)]
            LOGIN_SERVER_REPEAT = 108,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_EMPTY_CDKEY", Value=109)]
            LOGIN_EMPTY_CDKEY = 109,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_WRONG_PASSWORD", Value=110)]
            LOGIN_WRONG_PASSWORD = 110,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ALREADY_ACCOUNT", Value=111)]
            LOGIN_ALREADY_ACCOUNT = 111,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ANOTHER_PLAYER", Value=112)]
            LOGIN_ANOTHER_PLAYER = 112,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_LOADING", Value=113)]
            LOGIN_LOADING = 113,
            [global::ProtoBuf.ProtoEnum(Name=@"SDK_VERIFY_FAILED", Value=114)]
            SDK_VERIFY_FAILED = 114,
            [global::ProtoBuf.ProtoEnum(Name=@"INVAILD_CDKEY", Value=115)]
            INVAILD_CDKEY = 115,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_ALREADY_LOGIN", Value=116)]
            ACCOUNT_ALREADY_LOGIN = 116,
            /// <summary>
            /// The four ACCOUNT_ members from 116 to 119 are followed by FRESHMAN and KICK_OFFLINE.
            /// These numbers are still inside the 100–136 run, so any test written against that run
            /// includes them.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_FROZEN", Value=117)]
            ACCOUNT_FROZEN = 117,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_MANAGED", Value=118)]
            ACCOUNT_MANAGED = 118,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_SILENT", Value=119)]
            ACCOUNT_SILENT = 119,
            [global::ProtoBuf.ProtoEnum(Name=@"FRESHMAN", Value=120)]
            FRESHMAN = 120,
            [global::ProtoBuf.ProtoEnum(Name=@"KICK_OFFLINE", Value=121)]
            KICK_OFFLINE = 121,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_QUEUE", Value=122)]
            LOGIN_QUEUE = 122,
            [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_MAX", Value=123)]
            REGISTER_MAX = 123,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_GAME_OVER", Value=124)]
            LOGIN_GAME_OVER = 124,
            [global::ProtoBuf.ProtoEnum(Name=@"PLAT_SERVER_CLOSED", Value=125)]
            PLAT_SERVER_CLOSED = 125,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_SESSION_EXPIRED", Value=126)]
            LOGIN_SESSION_EXPIRED = 126,
            /// <summary>
            /// LOGIN_ZONE_CLOSED at 127 is the largest value that encodes as a one-byte varint. 127
            /// fits in seven bits and is written as the single byte 0x7F.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ZONE_CLOSED", Value=127)]
            LOGIN_ZONE_CLOSED = 127,
            /// <summary>
            /// LOGIN_ZONE_BUSY at 128 is the first value here that needs two varint bytes. Its
            /// seven low bits are 0, written with the continuation bit set as 0x80, and the
            /// remaining 1 follows as 0x01. Every later code takes at least two bytes on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ZONE_BUSY", Value=128)]
            LOGIN_ZONE_BUSY = 128,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_ACCESS_TOKEN_FAILED", Value=129)]
            LOGIN_ACCESS_TOKEN_FAILED = 129,
            [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_TIMEOUT", Value=130)]
            LOGIN_TIMEOUT = 130,
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_SERVER_ERROR", Value=131)]
            MATCH_SERVER_ERROR = 131,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_PROTECT", Value=132)]
            ACCOUNT_PROTECT = 132,
            /// <summary>
            /// The ACCOUNT_MAAS_ run covers 133 through 136 and closes the contiguous block that
            /// began at 100. The next used number is 140. That leaves 137 through 139 unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_MAAS_LOGIN_ONCE", Value=133)]
            ACCOUNT_MAAS_LOGIN_ONCE = 133,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_MAAS_LOGIN_ACCUMU", Value=134)]
            ACCOUNT_MAAS_LOGIN_ACCUMU = 134,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_MAAS_CURFEW", Value=135)]
            ACCOUNT_MAAS_CURFEW = 135,
            [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_MAAS_BAN", Value=136)]
            ACCOUNT_MAAS_BAN = 136,
            /// <summary>
            /// The captain and play codes take 140 through 142. CREATE_SESSION_FAILED stands alone
            /// at 150, with 143 through 149 unnamed. The player-profile band then begins at 200, so
            /// 151 through 199 are unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_OWNED_CAPTAIN", Value=140)]
            NOT_OWNED_CAPTAIN = 140,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_OWNED_CAPTAIN", Value=141)]
            ALREADY_OWNED_CAPTAIN = 141,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_IN_PLAY", Value=142)]
            ALREADY_IN_PLAY = 142,
            [global::ProtoBuf.ProtoEnum(Name=@"CREATE_SESSION_FAILED", Value=150)]
            CREATE_SESSION_FAILED = 150,
            /// <summary>
            /// The 200 band runs contiguously from 200 to 205. INVALID_NUM then jumps to 210,
            /// leaving 206 through 209 unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_FIND_PLAYER", Value=200)]
            NOT_FIND_PLAYER = 200,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_NAME", Value=201)]
            INVALID_NAME = 201,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_NAME", Value=202)]
            REPEATED_NAME = 202,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_SIGNATURE", Value=203)]
            INVALID_SIGNATURE = 203,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_FIND_ICON_FRAME", Value=204)]
            NOT_FIND_ICON_FRAME = 204,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ICON_FRAME", Value=205)]
            INVALID_ICON_FRAME = 205,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_NUM", Value=210)]
            INVALID_NUM = 210,
            /// <summary>
            /// The block from 300 to 326 is contiguous. It mixes the NOT_ENOUGH_ shortages with
            /// REACH_MAX, MATCH_LOSE and the award and SIGN codes. Members that end in 2, such as
            /// NOT_ENOUGH_HONOR2 at 312 and NOT_ENOUGH_HONOR at 308, are separate numbers, not
            /// aliases. Code that maps a shortage to a message has to name both members of such a
            /// pair to cover both.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_MAX", Value=300)]
            REACH_MAX = 300,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_MONEY", Value=301)]
            NOT_ENOUGH_MONEY = 301,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_DIAMOND", Value=302)]
            NOT_ENOUGH_DIAMOND = 302,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_STUFF", Value=303)]
            NOT_ENOUGH_STUFF = 303,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_LEVEL", Value=304)]
            NOT_ENOUGH_LEVEL = 304,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_HP", Value=305)]
            NOT_ENOUGH_HP = 305,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CHALLENGE_TIMES", Value=306)]
            NOT_ENOUGH_CHALLENGE_TIMES = 306,
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_LOSE", Value=307)]
            MATCH_LOSE = 307,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_HONOR", Value=308)]
            NOT_ENOUGH_HONOR = 308,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SWEEP_CARD", Value=309)]
            NOT_ENOUGH_SWEEP_CARD = 309,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_PRESTIGE", Value=310)]
            NOT_ENOUGH_PRESTIGE = 310,
            /// <summary>
            /// NOT_ENOUGH_PRESTIGE2 (311) follows NOT_ENOUGH_PRESTIGE (310) directly. The pairs for
            /// HONOR (308/312), HP (305/314) and CHALLENGE_TIMES (306/315) are spread apart
            /// instead. So "suffix 2 means base plus one" holds only for PRESTIGE.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_PRESTIGE2", Value=311)]
            NOT_ENOUGH_PRESTIGE2 = 311,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_HONOR2", Value=312)]
            NOT_ENOUGH_HONOR2 = 312,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_REPUTATION", Value=313)]
            NOT_ENOUGH_REPUTATION = 313,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_HP2", Value=314)]
            NOT_ENOUGH_HP2 = 314,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CHALLENGE_TIMES2", Value=315)]
            NOT_ENOUGH_CHALLENGE_TIMES2 = 315,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_COUPONS", Value=316)]
            NOT_ENOUGH_COUPONS = 316,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CONTRIBUTION", Value=317)]
            NOT_ENOUGH_CONTRIBUTION = 317,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_QUALIFYING_GRADE", Value=318)]
            NOT_ENOUGH_QUALIFYING_GRADE = 318,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_MEDAL", Value=319)]
            NOT_ENOUGH_MEDAL = 319,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_VIP_LEVEL", Value=320)]
            NOT_ENOUGH_VIP_LEVEL = 320,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEAT_GET_AWARD", Value=321)]
            REPEAT_GET_AWARD = 321,
            [global::ProtoBuf.ProtoEnum(Name=@"VIP_AWARD_ALREADY_GET", Value=322)]
            VIP_AWARD_ALREADY_GET = 322,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SIGN", Value=323)]
            NOT_ENOUGH_SIGN = 323,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_SIGN", Value=324)]
            REPEATED_SIGN = 324,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_MISS_SIGN", Value=325)]
            NOT_MISS_SIGN = 325,
            [global::ProtoBuf.ProtoEnum(Name=@"SIGN_BEFORE_APPEND_SIGN", Value=326)]
            SIGN_BEFORE_APPEND_SIGN = 326,
            /// <summary>
            /// The CAREER_ band runs contiguously from 350 to 361. It includes ROLE_ALREADY_GET and
            /// SWEEP_NEED_FULL_STAR, whose names lack the prefix. The next used number is 400, so
            /// 362 through 399 are unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_SECTION_LOCK", Value=350)]
            CAREER_SECTION_LOCK = 350,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_CHAPTER_LOCK", Value=351)]
            CAREER_CHAPTER_LOCK = 351,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_SECTION_FINISHED", Value=352)]
            CAREER_SECTION_FINISHED = 352,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_CHAPTER_FINISHED", Value=353)]
            CAREER_CHAPTER_FINISHED = 353,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_NOT_ALL_SECTION_FINISHED", Value=354)]
            CAREER_NOT_ALL_SECTION_FINISHED = 354,
            [global::ProtoBuf.ProtoEnum(Name=@"ADD_SECTION_AWARD_FAILED", Value=355)]
            ADD_SECTION_AWARD_FAILED = 355,
            [global::ProtoBuf.ProtoEnum(Name=@"ADD_CHAPTER_AWARD_FAILED", Value=356)]
            ADD_CHAPTER_AWARD_FAILED = 356,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_SECTION_NOT_COMPLETE", Value=357)]
            CAREER_SECTION_NOT_COMPLETE = 357,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_STAR_NUM_LACK", Value=358)]
            CAREER_STAR_NUM_LACK = 358,
            [global::ProtoBuf.ProtoEnum(Name=@"CAREER_STAR_AWARD_ALREADY_GET", Value=359)]
            CAREER_STAR_AWARD_ALREADY_GET = 359,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_ALREADY_GET", Value=360)]
            ROLE_ALREADY_GET = 360,
            [global::ProtoBuf.ProtoEnum(Name=@"SWEEP_NEED_FULL_STAR", Value=361)]
            SWEEP_NEED_FULL_STAR = 361,
            /// <summary>
            /// The role band runs contiguously from 400 to 416. ROLE_IS_FREELIMIT_AND_CARD (414) is
            /// its own number, not a combination of ROLE_IS_FREE_LIMIT (412) and ROLE_IS_CARD
            /// (413). The enum has no Flags attribute and its values are not powers of two, so
            /// bitwise OR of members yields unrelated or unnamed codes.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_OWNED_ROLE", Value=400)]
            NOT_OWNED_ROLE = 400,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_OWNED_ROLE", Value=401)]
            ALREADY_OWNED_ROLE = 401,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_PIECES", Value=402)]
            NOT_ENOUGH_PIECES = 402,
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_LIMIT_QUALITY", Value=403)]
            LEVEL_LIMIT_QUALITY = 403,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_OWNED_EXERCISE", Value=404)]
            NOT_OWNED_EXERCISE = 404,
            [global::ProtoBuf.ProtoEnum(Name=@"EXERCISE_REACH_MAX", Value=405)]
            EXERCISE_REACH_MAX = 405,
            [global::ProtoBuf.ProtoEnum(Name=@"EXERCISE_QUALITY_BIG_THAN_ROLE_QUALITY", Value=406)]
            EXERCISE_QUALITY_BIG_THAN_ROLE_QUALITY = 406,
            [global::ProtoBuf.ProtoEnum(Name=@"TALENT_LIMIT_STAR", Value=407)]
            TALENT_LIMIT_STAR = 407,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_EXERCISE_QUALITY", Value=408)]
            NOT_ENOUGH_EXERCISE_QUALITY = 408,
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_LIMIT_ROLE_LEVEL", Value=409)]
            LEVEL_LIMIT_ROLE_LEVEL = 409,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_NOT_ALLOWED_TO_BUY", Value=410)]
            ROLE_NOT_ALLOWED_TO_BUY = 410,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ROLE_TYPE", Value=411)]
            INVALID_ROLE_TYPE = 411,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_IS_FREE_LIMIT", Value=412)]
            ROLE_IS_FREE_LIMIT = 412,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_IS_CARD", Value=413)]
            ROLE_IS_CARD = 413,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_IS_FREELIMIT_AND_CARD", Value=414)]
            ROLE_IS_FREELIMIT_AND_CARD = 414,
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ROLE_NOT_REMOVE", Value=415)]
            NORMAL_ROLE_NOT_REMOVE = 415,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CARD_TIME_OUT", Value=416)]
            ROLE_CARD_TIME_OUT = 416,
            /// <summary>
            /// The goods band covers 450 to 456. The next number, 469, starts the skill slot codes,
            /// leaving 457 through 468 unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_COMPOSITE_GOODS", Value=450)]
            CANNOT_COMPOSITE_GOODS = 450,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_COMPOSITE_STUFF", Value=451)]
            NOT_ENOUGH_COMPOSITE_STUFF = 451,
            [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_SELL_GOODS", Value=452)]
            CANNOT_SELL_GOODS = 452,
            [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_USE_GOODS", Value=453)]
            CANNOT_USE_GOODS = 453,
            [global::ProtoBuf.ProtoEnum(Name=@"CANNOT_DECOMPOSE_GOODS", Value=454)]
            CANNOT_DECOMPOSE_GOODS = 454,
            [global::ProtoBuf.ProtoEnum(Name=@"REACHED_MAX_STACK_NUM", Value=455)]
            REACHED_MAX_STACK_NUM = 455,
            [global::ProtoBuf.ProtoEnum(Name=@"STR_ENHANCE_LESS_GOLD", Value=456)]
            STR_ENHANCE_LESS_GOLD = 456,
            /// <summary>
            /// The run from 469 to 485 is contiguous. It moves from SKILL_ names to GOODS_ and
            /// EQUIPMENT_ names partway through, at 480.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_POSITION_NOT_MATCH", Value=469)]
            SKILL_POSITION_NOT_MATCH = 469,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_SLOT_LOCK", Value=470)]
            SKILL_SLOT_LOCK = 470,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_SLOT_UNLOCK", Value=471)]
            SKILL_SLOT_UNLOCK = 471,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_SLOT_FILLED", Value=472)]
            SKILL_SLOT_FILLED = 472,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_SLOT_UNFILLED", Value=473)]
            SKILL_SLOT_UNFILLED = 473,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_EQUIPED", Value=474)]
            SKILL_EQUIPED = 474,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_UNEQUIPED", Value=475)]
            SKILL_UNEQUIPED = 475,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SKILL_UP_STUFF", Value=476)]
            NOT_ENOUGH_SKILL_UP_STUFF = 476,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_ATTR_VALUE", Value=477)]
            NOT_ENOUGH_ATTR_VALUE = 477,
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_SLOT_FULL", Value=478)]
            SKILL_SLOT_FULL = 478,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_EQUIPED_SKILL", Value=479)]
            ROLE_EQUIPED_SKILL = 479,
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_EQUIPED", Value=480)]
            GOODS_EQUIPED = 480,
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_UNEQUIPED", Value=481)]
            GOODS_UNEQUIPED = 481,
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_SLOT_UNFILLED", Value=482)]
            GOODS_SLOT_UNFILLED = 482,
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_LIMIT_GOODS_LEVEL", Value=483)]
            LEVEL_LIMIT_GOODS_LEVEL = 483,
            [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_POSITION_NOT_MATCH", Value=484)]
            EQUIPMENT_POSITION_NOT_MATCH = 484,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_HAVE_EQUIPMENT", Value=485)]
            NOT_HAVE_EQUIPMENT = 485,
            /// <summary>
            /// 486 is skipped between NOT_HAVE_EQUIPMENT (485) and EQUIPMENT_NOT_ENOUGH_MONTY
            /// (487). It is the only gap inside the 469–498 stretch, so a loop from 469 to 498
            /// meets exactly one unnamed value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_NOT_ENOUGH_MONTY", Value=487)]
            EQUIPMENT_NOT_ENOUGH_MONTY = 487,
            [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_NOT_EXIST", Value=488)]
            EQUIPMENT_NOT_EXIST = 488,
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_REACH_MAX", Value=489)]
            GOODS_REACH_MAX = 489,
            /// <summary>
            /// The STORE_ and purchase codes run from 489 to 498. 499 is unnamed, and the match
            /// band starts at 500.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_GOODS_SELL_OUT", Value=490)]
            STORE_GOODS_SELL_OUT = 490,
            [global::ProtoBuf.ProtoEnum(Name=@"BUY_TIME_USE_UP", Value=491)]
            BUY_TIME_USE_UP = 491,
            [global::ProtoBuf.ProtoEnum(Name=@"REMAIN_CHALLENGE_TIMES", Value=492)]
            REMAIN_CHALLENGE_TIMES = 492,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_GOODS_OUT_DATE", Value=493)]
            STORE_GOODS_OUT_DATE = 493,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_GOODS_UNOPEN", Value=494)]
            STORE_GOODS_UNOPEN = 494,
            [global::ProtoBuf.ProtoEnum(Name=@"CURRENCY_NUM_DIFF", Value=495)]
            CURRENCY_NUM_DIFF = 495,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_NEED_REFRESH", Value=496)]
            STORE_NEED_REFRESH = 496,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_TIMEOUT", Value=497)]
            STORE_TIMEOUT = 497,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_NUM_NE", Value=498)]
            STORE_NUM_NE = 498,
            /// <summary>
            /// The match and team codes run from 500 to 509, and the friend codes continue straight
            /// on from 510 to 525. The block from 500 to 525 has no gaps, even though its names
            /// change theme at 510.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_MATCHED", Value=500)]
            ALREADY_MATCHED = 500,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_ROLES", Value=501)]
            NOT_ENOUGH_ROLES = 501,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_PVP", Value=502)]
            ALREADY_PVP = 502,
            [global::ProtoBuf.ProtoEnum(Name=@"WAIT_ALL_PLAYER_READY", Value=503)]
            WAIT_ALL_PLAYER_READY = 503,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_GROUP_MATCH", Value=504)]
            NEED_GROUP_MATCH = 504,
            [global::ProtoBuf.ProtoEnum(Name=@"GRADE_LIMIT", Value=505)]
            GRADE_LIMIT = 505,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_THREE_TEAM", Value=506)]
            NEED_THREE_TEAM = 506,
            [global::ProtoBuf.ProtoEnum(Name=@"INVITE_LIMIT", Value=507)]
            INVITE_LIMIT = 507,
            [global::ProtoBuf.ProtoEnum(Name=@"SET_PRE_SELECT_ROLE", Value=508)]
            SET_PRE_SELECT_ROLE = 508,
            [global::ProtoBuf.ProtoEnum(Name=@"PRE_ONLY_TWO_POSITION", Value=509)]
            PRE_ONLY_TWO_POSITION = 509,
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_FRIENDS_MAX", Value=510)]
            REACH_FRIENDS_MAX = 510,
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_BLACK_LIST_MAX", Value=511)]
            REACH_BLACK_LIST_MAX = 511,
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_FRIEND_PRESENT_MAX", Value=512)]
            REACH_FRIEND_PRESENT_MAX = 512,
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_FRIEND_GET_GIFT_MAX", Value=513)]
            REACH_FRIEND_GET_GIFT_MAX = 513,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_PRESEND_FRIEND", Value=514)]
            ALREADY_PRESEND_FRIEND = 514,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_GET_GIFT_FRIEND", Value=515)]
            ALREADY_GET_GIFT_FRIEND = 515,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_NOT_FRIEND", Value=516)]
            TARGET_NOT_FRIEND = 516,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_NOT_BLACKLIST", Value=517)]
            TARGET_NOT_BLACKLIST = 517,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_IN_BLACKLIST", Value=518)]
            TARGET_IN_BLACKLIST = 518,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_IN_FRIENDS", Value=519)]
            TARGET_IN_FRIENDS = 519,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_IS_NOT_EXIST", Value=520)]
            TARGET_IS_NOT_EXIST = 520,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_FRIEND_CAN_PRESENT", Value=521)]
            NOT_FRIEND_CAN_PRESENT = 521,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_IN_SEND_APPLY", Value=522)]
            TARGET_IN_SEND_APPLY = 522,
            [global::ProtoBuf.ProtoEnum(Name=@"IN_TARGET_BLACKLIST", Value=523)]
            IN_TARGET_BLACKLIST = 523,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_PLATFORM_FRIEND", Value=524)]
            TARGET_PLATFORM_FRIEND = 524,
            [global::ProtoBuf.ProtoEnum(Name=@"ADD_FRIEND_DENIED", Value=525)]
            ADD_FRIEND_DENIED = 525,
            /// <summary>
            /// After 525 the numbers jump to 530, leaving 526 through 529 unnamed. The run from 530
            /// to 544 is contiguous and covers the invite and room codes.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OFFLINE", Value=530)]
            FRIEND_OFFLINE = 530,
            [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_IN_MATCH", Value=531)]
            FRIEND_IN_MATCH = 531,
            [global::ProtoBuf.ProtoEnum(Name=@"INVITE_OUT_DUE", Value=532)]
            INVITE_OUT_DUE = 532,
            [global::ProtoBuf.ProtoEnum(Name=@"MASTER_EXIT", Value=533)]
            MASTER_EXIT = 533,
            [global::ProtoBuf.ProtoEnum(Name=@"PARTTEN_OFFLINE", Value=534)]
            PARTTEN_OFFLINE = 534,
            [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_IN_ROOM", Value=535)]
            FRIEND_IN_ROOM = 535,
            [global::ProtoBuf.ProtoEnum(Name=@"ROOM_FULL", Value=536)]
            ROOM_FULL = 536,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_START_MATCHING", Value=537)]
            ALREADY_START_MATCHING = 537,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_INVITE_FRIEND", Value=538)]
            ALREADY_INVITE_FRIEND = 538,
            [global::ProtoBuf.ProtoEnum(Name=@"INVITE_REACH_MAX", Value=539)]
            INVITE_REACH_MAX = 539,
            [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_IN_CHANGE_QUEUE", Value=540)]
            FRIEND_IN_CHANGE_QUEUE = 540,
            [global::ProtoBuf.ProtoEnum(Name=@"STR_NOT_JOINTEAM", Value=541)]
            STR_NOT_JOINTEAM = 541,
            [global::ProtoBuf.ProtoEnum(Name=@"EXIT_ROOM_NOT_CONFIRM", Value=542)]
            EXIT_ROOM_NOT_CONFIRM = 542,
            [global::ProtoBuf.ProtoEnum(Name=@"EXIT_ROOM_NOT_SELECT", Value=543)]
            EXIT_ROOM_NOT_SELECT = 543,
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ROLE_CAN_SET_TOP", Value=544)]
            NORMAL_ROLE_CAN_SET_TOP = 544,
            /// <summary>
            /// The cooling and training codes take 550 through 553, leaving 545 through 549
            /// unnamed. The mail codes follow at 600, so 554 through 599 are unnamed as well.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"IN_COOLING", Value=550)]
            IN_COOLING = 550,
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_LIMIT_TRAINING", Value=551)]
            LEVEL_LIMIT_TRAINING = 551,
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_MAX_COUNT_TRAINING", Value=552)]
            REACH_MAX_COUNT_TRAINING = 552,
            [global::ProtoBuf.ProtoEnum(Name=@"STR_EXERCIE_LESS_GOLD", Value=553)]
            STR_EXERCIE_LESS_GOLD = 553,
            /// <summary>
            /// The mail pair takes 600 and 601 and the HP pair takes 610 and 611. They are
            /// separated by the unnamed 602 through 609.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GET_MAIL_ATTACHMENT_FAILED", Value=600)]
            GET_MAIL_ATTACHMENT_FAILED = 600,
            [global::ProtoBuf.ProtoEnum(Name=@"DEL_MAIL_WITH_ATTACHMENT", Value=601)]
            DEL_MAIL_WITH_ATTACHMENT = 601,
            [global::ProtoBuf.ProtoEnum(Name=@"GET_HP_ERROR_TIME", Value=610)]
            GET_HP_ERROR_TIME = 610,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_GET_HP", Value=611)]
            REPEATED_GET_HP = 611,
            /// <summary>
            /// The reset and award codes take 650, 651 and 660 through 663, and the task codes take
            /// 680 through 682. Several unnamed numbers fall between these runs.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"REACH_MAX_RESET_TIMES", Value=650)]
            REACH_MAX_RESET_TIMES = 650,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_GET_THROUGH_FIRST", Value=651)]
            NEED_GET_THROUGH_FIRST = 651,
            [global::ProtoBuf.ProtoEnum(Name=@"OTHER_AWARDS_CAN_GET", Value=660)]
            OTHER_AWARDS_CAN_GET = 660,
            [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_CLOSED", Value=661)]
            FUNCTION_CLOSED = 661,
            [global::ProtoBuf.ProtoEnum(Name=@"AWARDS_GETED", Value=662)]
            AWARDS_GETED = 662,
            [global::ProtoBuf.ProtoEnum(Name=@"DO_NOT_GET_AWARDS", Value=663)]
            DO_NOT_GET_AWARDS = 663,
            [global::ProtoBuf.ProtoEnum(Name=@"TASK_CONDITION_UNFINISHED", Value=680)]
            TASK_CONDITION_UNFINISHED = 680,
            [global::ProtoBuf.ProtoEnum(Name=@"GUIDE_CONDITION_UNFINISHED", Value=681)]
            GUIDE_CONDITION_UNFINISHED = 681,
            [global::ProtoBuf.ProtoEnum(Name=@"WEEK_AWARD_UNVALID", Value=682)]
            WEEK_AWARD_UNVALID = 682,
            /// <summary>
            /// The fashion codes run contiguously from 700 to 708. NOT_REACH_CONDITION then stands
            /// alone at 720.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_OUT_OF_DATE", Value=700)]
            GOODS_OUT_OF_DATE = 700,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_NOT_MATCH_SHAPE", Value=701)]
            FASHION_NOT_MATCH_SHAPE = 701,
            [global::ProtoBuf.ProtoEnum(Name=@"GENDER_NOT_MATCH", Value=702)]
            GENDER_NOT_MATCH = 702,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_OWN_THIS_FASHION", Value=703)]
            NOT_OWN_THIS_FASHION = 703,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_EQUIP_LIMIT", Value=704)]
            FASHION_EQUIP_LIMIT = 704,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_BELONG_LIMITED", Value=705)]
            FASHION_BELONG_LIMITED = 705,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_SOLT_LIMITED", Value=706)]
            FASHION_SOLT_LIMITED = 706,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_TIMEING", Value=707)]
            FASHION_TIMEING = 707,
            [global::ProtoBuf.ProtoEnum(Name=@"FASHION_EQUIP", Value=708)]
            FASHION_EQUIP = 708,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_REACH_CONDITION", Value=720)]
            NOT_REACH_CONDITION = 720,
            /// <summary>
            /// The room codes take 750 through 753, and the queue and timeout codes take 760 and
            /// 761.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_GAMING", Value=750)]
            ALREADY_GAMING = 750,
            [global::ProtoBuf.ProtoEnum(Name=@"CREATE_ROOM_FAILED", Value=751)]
            CREATE_ROOM_FAILED = 751,
            [global::ProtoBuf.ProtoEnum(Name=@"JOIN_ROOM_FAILED", Value=752)]
            JOIN_ROOM_FAILED = 752,
            [global::ProtoBuf.ProtoEnum(Name=@"ENTER_ROOM_FAILED", Value=753)]
            ENTER_ROOM_FAILED = 753,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_IN_MATCH_QUEUE", Value=760)]
            NOT_IN_MATCH_QUEUE = 760,
            [global::ProtoBuf.ProtoEnum(Name=@"GAME_TIME_OUT", Value=761)]
            GAME_TIME_OUT = 761,
            /// <summary>
            /// From 770 to 793 the numbers are used except 774 through 779. The block mixes
            /// qualifying, event, elimination, ticket and chat codes.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"QUALIFYING_COOL", Value=770)]
            QUALIFYING_COOL = 770,
            [global::ProtoBuf.ProtoEnum(Name=@"RIVAL_BATTLEING", Value=771)]
            RIVAL_BATTLEING = 771,
            [global::ProtoBuf.ProtoEnum(Name=@"RANKING_CHANGE", Value=772)]
            RANKING_CHANGE = 772,
            [global::ProtoBuf.ProtoEnum(Name=@"BE_CHALLENGEED_IN", Value=773)]
            BE_CHALLENGEED_IN = 773,
            [global::ProtoBuf.ProtoEnum(Name=@"GAME_NOT_OPEN", Value=780)]
            GAME_NOT_OPEN = 780,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CLOSE", Value=781)]
            ACTIVITY_CLOSE = 781,
            [global::ProtoBuf.ProtoEnum(Name=@"GAME_COMING_END", Value=782)]
            GAME_COMING_END = 782,
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_NOT_START", Value=783)]
            MATCH_NOT_START = 783,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_ELIMINATION_ALREADY", Value=784)]
            MEMBER_ELIMINATION_ALREADY = 784,
            [global::ProtoBuf.ProtoEnum(Name=@"OP_ELIMINATION_ALREADY", Value=785)]
            OP_ELIMINATION_ALREADY = 785,
            [global::ProtoBuf.ProtoEnum(Name=@"ELIMINATION_ALREADY", Value=786)]
            ELIMINATION_ALREADY = 786,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_OWE_TICKET", Value=787)]
            NOT_OWE_TICKET = 787,
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_TIMES_FULL", Value=788)]
            MATCH_TIMES_FULL = 788,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_MATCH_TIMES_FULL", Value=789)]
            MEMBER_MATCH_TIMES_FULL = 789,
            [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_COOL", Value=790)]
            PRACTICE_COOL = 790,
            [global::ProtoBuf.ProtoEnum(Name=@"WORLD_CHANNEL_COOL", Value=791)]
            WORLD_CHANNEL_COOL = 791,
            [global::ProtoBuf.ProtoEnum(Name=@"WORLD_CHANNEL_TRUMPET", Value=792)]
            WORLD_CHANNEL_TRUMPET = 792,
            [global::ProtoBuf.ProtoEnum(Name=@"CHAT_CHANNEL_LENGTH", Value=793)]
            CHAT_CHANNEL_LENGTH = 793,
            /// <summary>
            /// The lottery pair is at 800 and 801. The BADGE_ codes run from 820 to 825, the gift
            /// code and buff codes take 830 to 832, and the activity codes take 840 and 841.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_LOTTERY_TIMES", Value=800)]
            NOT_ENOUGH_LOTTERY_TIMES = 800,
            [global::ProtoBuf.ProtoEnum(Name=@"ADD_LOTTERY_AWARD_FAILED", Value=801)]
            ADD_LOTTERY_AWARD_FAILED = 801,
            [global::ProtoBuf.ProtoEnum(Name=@"BADGE_BOOK_NUM_REACH_MAX", Value=820)]
            BADGE_BOOK_NUM_REACH_MAX = 820,
            [global::ProtoBuf.ProtoEnum(Name=@"UNLOCK_BADGE_SLOT_IN_ORDER", Value=821)]
            UNLOCK_BADGE_SLOT_IN_ORDER = 821,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_UNLOCK_BADGE_SLOT", Value=822)]
            NO_UNLOCK_BADGE_SLOT = 822,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_ENOUGH_BADGE", Value=823)]
            NO_ENOUGH_BADGE = 823,
            [global::ProtoBuf.ProtoEnum(Name=@"CAN_NOT_UNLOCK_IN_ADVANCE", Value=824)]
            CAN_NOT_UNLOCK_IN_ADVANCE = 824,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_CAN_DECOMPOSE_BADGE", Value=825)]
            NO_CAN_DECOMPOSE_BADGE = 825,
            [global::ProtoBuf.ProtoEnum(Name=@"GIFT_CODE_USED", Value=830)]
            GIFT_CODE_USED = 830,
            [global::ProtoBuf.ProtoEnum(Name=@"GIFT_CODE_ERROR", Value=831)]
            GIFT_CODE_ERROR = 831,
            [global::ProtoBuf.ProtoEnum(Name=@"BUFF_CANT_ADDUP", Value=832)]
            BUFF_CANT_ADDUP = 832,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ACTIVATE", Value=840)]
            ACTIVITY_ACTIVATE = 840,
            [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_NO_RANGE", Value=841)]
            LEVEL_NO_RANGE = 841,
            /// <summary>
            /// The recharge pair at 850 and 851, OFFLINE_BAN_MATCH at 860, and the shelving and
            /// resource codes at 870 and 871 each stand in short runs separated by unnamed numbers.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_YET_RECHARGE", Value=850)]
            NOT_YET_RECHARGE = 850,
            [global::ProtoBuf.ProtoEnum(Name=@"FIRST_RECHARGE_AWARDED", Value=851)]
            FIRST_RECHARGE_AWARDED = 851,
            [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE_BAN_MATCH", Value=860)]
            OFFLINE_BAN_MATCH = 860,
            [global::ProtoBuf.ProtoEnum(Name=@"GOODS_ALREADY_SHELVE", Value=870)]
            GOODS_ALREADY_SHELVE = 870,
            [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_VERSION_NOT_MATCH", Value=871)]
            RESOURCE_VERSION_NOT_MATCH = 871,
            /// <summary>
            /// INVALID_OPERATION (900), ERROR_CONFIGURATION (920), the two cheat codes (950, 951)
            /// and NO_IN_CHAT_ROOM (970) are isolated values. The STORE_SALE_ run then covers 980
            /// to 982.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_OPERATION", Value=900)]
            INVALID_OPERATION = 900,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CONFIGURATION", Value=920)]
            ERROR_CONFIGURATION = 920,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHEAT", Value=950)]
            ERROR_CHEAT = 950,
            [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHEAT_OTHER", Value=951)]
            ERROR_CHEAT_OTHER = 951,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_IN_CHAT_ROOM", Value=970)]
            NO_IN_CHAT_ROOM = 970,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_SALE_NOT_START", Value=980)]
            STORE_SALE_NOT_START = 980,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_SALE_END", Value=981)]
            STORE_SALE_END = 981,
            [global::ProtoBuf.ProtoEnum(Name=@"STORE_NUM_REQUEST_TOO_MUCH", Value=982)]
            STORE_NUM_REQUEST_TOO_MUCH = 982,
            /// <summary>
            /// MATCH_CHECK_DATA_INVALID at 1001 is the only code between 982 and 1100. The RECHARGE
            /// codes run 1100 to 1102 and the CB_ codes run 1150 to 1154.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_CHECK_DATA_INVALID", Value=1001)]
            MATCH_CHECK_DATA_INVALID = 1001,
            [global::ProtoBuf.ProtoEnum(Name=@"RECHARGEINFO_CHECKING", Value=1100)]
            RECHARGEINFO_CHECKING = 1100,
            [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_TOKEN_ERROR", Value=1101)]
            RECHARGE_TOKEN_ERROR = 1101,
            [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_NETWORK_ERROR", Value=1102)]
            RECHARGE_NETWORK_ERROR = 1102,
            [global::ProtoBuf.ProtoEnum(Name=@"CB_REFUNDED", Value=1150)]
            CB_REFUNDED = 1150,
            [global::ProtoBuf.ProtoEnum(Name=@"CB_NOTCONSUME", Value=1151)]
            CB_NOTCONSUME = 1151,
            [global::ProtoBuf.ProtoEnum(Name=@"CB_ORDER_EXCPTION", Value=1152)]
            CB_ORDER_EXCPTION = 1152,
            [global::ProtoBuf.ProtoEnum(Name=@"CB_ORDER_REPETED", Value=1153)]
            CB_ORDER_REPETED = 1153,
            [global::ProtoBuf.ProtoEnum(Name=@"CB_ERROR_PRODUCT", Value=1154)]
            CB_ERROR_PRODUCT = 1154,
            /// <summary>
            /// The CORPS_ block runs contiguously from 1200 to 1229. It also contains members
            /// without the prefix, such as AREADY_APPLY, CAPTAIN_NOT_LEAVE and CLICK_QUICK. After
            /// 1229 the numbers skip 1230 through 1232.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_JOIN_CORPS", Value=1200)]
            ALREADY_JOIN_CORPS = 1200,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_FULL", Value=1201)]
            CORPS_FULL = 1201,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_INVIT_OVERDUE", Value=1202)]
            CORPS_INVIT_OVERDUE = 1202,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_ALREADY_DISSOLVE", Value=1203)]
            CORPS_ALREADY_DISSOLVE = 1203,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_APPLY_TIME_LIMIT", Value=1204)]
            CORPS_APPLY_TIME_LIMIT = 1204,
            [global::ProtoBuf.ProtoEnum(Name=@"AREADY_APPLY", Value=1205)]
            AREADY_APPLY = 1205,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_LEVEL_LIMIT", Value=1206)]
            CORPS_LEVEL_LIMIT = 1206,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_GRADE_LIMIT", Value=1207)]
            CORPS_GRADE_LIMIT = 1207,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_NOT_EXIST", Value=1208)]
            CORPS_NOT_EXIST = 1208,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_TASK_NOT_COMPELTE", Value=1209)]
            CORPS_TASK_NOT_COMPELTE = 1209,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_LEAVE_CD", Value=1210)]
            CORPS_LEAVE_CD = 1210,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_REFUSE_JOIN", Value=1211)]
            CORPS_REFUSE_JOIN = 1211,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_MEMBER_OFF_LINE", Value=1212)]
            CORPS_MEMBER_OFF_LINE = 1212,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_NOT_MEMBER", Value=1213)]
            CORPS_NOT_MEMBER = 1213,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_APPLY_TOO_MANY", Value=1214)]
            CORPS_APPLY_TOO_MANY = 1214,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_IN_CORPS_APPLY", Value=1215)]
            NOT_IN_CORPS_APPLY = 1215,
            [global::ProtoBuf.ProtoEnum(Name=@"OBJECT_REFUSE_INVITE", Value=1216)]
            OBJECT_REFUSE_INVITE = 1216,
            [global::ProtoBuf.ProtoEnum(Name=@"CAPTAIN_NOT_LEAVE", Value=1217)]
            CAPTAIN_NOT_LEAVE = 1217,
            [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_NOTICE_CD", Value=1218)]
            CHANGE_NOTICE_CD = 1218,
            [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_CORPS_ICON_CD", Value=1219)]
            CHANGE_CORPS_ICON_CD = 1219,
            [global::ProtoBuf.ProtoEnum(Name=@"INVITEE_LEVEL_NOT_ENOUGH", Value=1220)]
            INVITEE_LEVEL_NOT_ENOUGH = 1220,
            [global::ProtoBuf.ProtoEnum(Name=@"APPLY_OVERDUE", Value=1221)]
            APPLY_OVERDUE = 1221,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_PREPARE_FAIL", Value=1222)]
            CORPS_PREPARE_FAIL = 1222,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_REQ_TOO_OFTEN", Value=1223)]
            CORPS_REQ_TOO_OFTEN = 1223,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_CORPS_CAPTAIN", Value=1224)]
            NOT_CORPS_CAPTAIN = 1224,
            [global::ProtoBuf.ProtoEnum(Name=@"CLICK_QUICK", Value=1225)]
            CLICK_QUICK = 1225,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_VICE_MAX", Value=1226)]
            CORPS_VICE_MAX = 1226,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_LEVEL_LOW", Value=1227)]
            CORPS_LEVEL_LOW = 1227,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIRE_TIME_LIMIT", Value=1228)]
            CORPS_FIRE_TIME_LIMIT = 1228,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_RENAME_UNABLE", Value=1229)]
            CORPS_RENAME_UNABLE = 1229,
            /// <summary>
            /// The team codes take 1233 through 1236. The BAN_ codes follow at 1240 through 1242.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_TEAM_MAX", Value=1233)]
            CORPS_TEAM_MAX = 1233,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_TEAM_NAME_INVALID", Value=1234)]
            CORPS_TEAM_NAME_INVALID = 1234,
            [global::ProtoBuf.ProtoEnum(Name=@"TEAM_POS_NOT_IDLE", Value=1235)]
            TEAM_POS_NOT_IDLE = 1235,
            [global::ProtoBuf.ProtoEnum(Name=@"CORPS_CHAMPION_BOX_REWARED", Value=1236)]
            CORPS_CHAMPION_BOX_REWARED = 1236,
            [global::ProtoBuf.ProtoEnum(Name=@"BAN_MATCH", Value=1240)]
            BAN_MATCH = 1240,
            [global::ProtoBuf.ProtoEnum(Name=@"BAN_INVITED", Value=1241)]
            BAN_INVITED = 1241,
            [global::ProtoBuf.ProtoEnum(Name=@"BAN_JOIN_ROOM", Value=1242)]
            BAN_JOIN_ROOM = 1242,
            /// <summary>
            /// The GOAL_SHOW run covers 1260 to 1265. The APPOINTMENT and credit codes then take
            /// 1270 through 1273.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GOAL_SHOW_POSITION_NOT_MATCH", Value=1260)]
            GOAL_SHOW_POSITION_NOT_MATCH = 1260,
            [global::ProtoBuf.ProtoEnum(Name=@"GOAL_SHOW_NOT_MATCH_SHAPE", Value=1261)]
            GOAL_SHOW_NOT_MATCH_SHAPE = 1261,
            [global::ProtoBuf.ProtoEnum(Name=@"GOAL_SHOW_FULL", Value=1262)]
            GOAL_SHOW_FULL = 1262,
            [global::ProtoBuf.ProtoEnum(Name=@"GOAL_SHOW_SLOT_UNFILLED", Value=1263)]
            GOAL_SHOW_SLOT_UNFILLED = 1263,
            [global::ProtoBuf.ProtoEnum(Name=@"ROLE_EQUIPED_GOAL_SHOW", Value=1264)]
            ROLE_EQUIPED_GOAL_SHOW = 1264,
            [global::ProtoBuf.ProtoEnum(Name=@"GOAL_SHOW_EXPIRED", Value=1265)]
            GOAL_SHOW_EXPIRED = 1265,
            [global::ProtoBuf.ProtoEnum(Name=@"APPOINTMENT_REPEATED", Value=1270)]
            APPOINTMENT_REPEATED = 1270,
            [global::ProtoBuf.ProtoEnum(Name=@"APPOINTMENT_REFUSE", Value=1271)]
            APPOINTMENT_REFUSE = 1271,
            [global::ProtoBuf.ProtoEnum(Name=@"APPOINTMENT_DISABLE", Value=1272)]
            APPOINTMENT_DISABLE = 1272,
            [global::ProtoBuf.ProtoEnum(Name=@"CREDIT_DEDUCT_PUNISHING", Value=1273)]
            CREDIT_DEDUCT_PUNISHING = 1273,
            /// <summary>
            /// The WATCH_ pair is at 1280 and 1281, and the cross-platform pair at 1290 and 1291.
            /// Each pair sits apart from its neighbours, with unnamed numbers between.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"WATCH_ALREADY_OVER", Value=1280)]
            WATCH_ALREADY_OVER = 1280,
            [global::ProtoBuf.ProtoEnum(Name=@"WATCH_FRAME_END", Value=1281)]
            WATCH_FRAME_END = 1281,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_CROSS_PLATFORM", Value=1290)]
            TARGET_CROSS_PLATFORM = 1290,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_CROSS_PLATFORM_GRADE", Value=1291)]
            TARGET_CROSS_PLATFORM_GRADE = 1291,
            /// <summary>
            /// The vote codes take 1300 through 1303 and the grade cup codes take 1310 through
            /// 1313. The present and request counters take 1320 and 1321.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"POLL_NOT_ENOUGH", Value=1300)]
            POLL_NOT_ENOUGH = 1300,
            [global::ProtoBuf.ProtoEnum(Name=@"VOTE_ACTIVITY_NOT_VOTE", Value=1301)]
            VOTE_ACTIVITY_NOT_VOTE = 1301,
            [global::ProtoBuf.ProtoEnum(Name=@"VOTE_ACTIVITY_NOT_OPEN", Value=1302)]
            VOTE_ACTIVITY_NOT_OPEN = 1302,
            [global::ProtoBuf.ProtoEnum(Name=@"VOTE_LOTTERY_TIMES_NOT_ENOUGH", Value=1303)]
            VOTE_LOTTERY_TIMES_NOT_ENOUGH = 1303,
            [global::ProtoBuf.ProtoEnum(Name=@"GRADE_CUP_NOT_OPEN", Value=1310)]
            GRADE_CUP_NOT_OPEN = 1310,
            [global::ProtoBuf.ProtoEnum(Name=@"OTHER_MATCH_RUNNING", Value=1311)]
            OTHER_MATCH_RUNNING = 1311,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_STREETBALL", Value=1312)]
            NOT_ENOUGH_STREETBALL = 1312,
            [global::ProtoBuf.ProtoEnum(Name=@"EXIST_GRADE_CUP_POLL", Value=1313)]
            EXIST_GRADE_CUP_POLL = 1313,
            [global::ProtoBuf.ProtoEnum(Name=@"PRESENT_TIMES_NOT_ENOUGH", Value=1320)]
            PRESENT_TIMES_NOT_ENOUGH = 1320,
            [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_TIMES_NOT_ENOUGH", Value=1321)]
            REQUEST_TIMES_NOT_ENOUGH = 1321,
            /// <summary>
            /// The invite codes run from 1330 to 1336. NOTICE_HAVE_CLIENT_DIFF sits at 1340 and the
            /// code lookup pair at 1345 and 1346.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_PLAYER_OFFLINE", Value=1330)]
            TARGET_PLAYER_OFFLINE = 1330,
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_REFUSE_STRANGER", Value=1331)]
            PLAYER_REFUSE_STRANGER = 1331,
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_ENTER_GAME", Value=1332)]
            PLAYER_ENTER_GAME = 1332,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_INVITE", Value=1333)]
            REPEATED_INVITE = 1333,
            [global::ProtoBuf.ProtoEnum(Name=@"TARGET_INVITIED", Value=1334)]
            TARGET_INVITIED = 1334,
            [global::ProtoBuf.ProtoEnum(Name=@"AGAIN_INVITE_OUT_DUE", Value=1335)]
            AGAIN_INVITE_OUT_DUE = 1335,
            [global::ProtoBuf.ProtoEnum(Name=@"IN_SAME_ROOM", Value=1336)]
            IN_SAME_ROOM = 1336,
            [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_HAVE_CLIENT_DIFF", Value=1340)]
            NOTICE_HAVE_CLIENT_DIFF = 1340,
            [global::ProtoBuf.ProtoEnum(Name=@"CAN_NOT_FIND_CODE", Value=1345)]
            CAN_NOT_FIND_CODE = 1345,
            [global::ProtoBuf.ProtoEnum(Name=@"CAN_USE_SELF_CODE", Value=1346)]
            CAN_USE_SELF_CODE = 1346,
            /// <summary>
            /// The DRILL_ codes run contiguously from 1350 to 1357. The currency shortages take
            /// 1360 and 1361.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_INDEX_ERROR", Value=1350)]
            DRILL_INDEX_ERROR = 1350,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_PROP_NOENABLE", Value=1351)]
            DRILL_PROP_NOENABLE = 1351,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_PROP_MAX", Value=1352)]
            DRILL_PROP_MAX = 1352,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_CLASS_MAX", Value=1353)]
            DRILL_CLASS_MAX = 1353,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_ENOUGH_POINT", Value=1354)]
            DRILL_ENOUGH_POINT = 1354,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_NO_NEED_RESERT", Value=1355)]
            DRILL_NO_NEED_RESERT = 1355,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_ENOUGH_POINT_ADD_CLASS", Value=1356)]
            DRILL_ENOUGH_POINT_ADD_CLASS = 1356,
            [global::ProtoBuf.ProtoEnum(Name=@"DRILL_CURCLASS_NO_POINT", Value=1357)]
            DRILL_CURCLASS_NO_POINT = 1357,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_VIOLETGOLD", Value=1360)]
            NOT_ENOUGH_VIOLETGOLD = 1360,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_FSCOIN", Value=1361)]
            NOT_ENOUGH_FSCOIN = 1361,
            /// <summary>
            /// NOT_ENOUGH_ECHIEVEMENT is at 1370. 1371 is unnamed, and the POLLING_ codes run from
            /// 1372 to 1378.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_ECHIEVEMENT", Value=1370)]
            NOT_ENOUGH_ECHIEVEMENT = 1370,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_CHOOSE_TEAM_SAME", Value=1372)]
            POLLING_CHOOSE_TEAM_SAME = 1372,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_CHOOSE_OTHER_SAME", Value=1373)]
            POLLING_CHOOSE_OTHER_SAME = 1373,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_ROLE_LIMIT", Value=1374)]
            POLLING_ROLE_LIMIT = 1374,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_QUALIFYING_GRADE_LIMIT", Value=1375)]
            POLLING_QUALIFYING_GRADE_LIMIT = 1375,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_DEST_ROLE_LIMIT", Value=1376)]
            POLLING_DEST_ROLE_LIMIT = 1376,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_DEST_QUALIFYING_GRADE_LIMIT", Value=1377)]
            POLLING_DEST_QUALIFYING_GRADE_LIMIT = 1377,
            [global::ProtoBuf.ProtoEnum(Name=@"POLLING_DEST_NOT_ENOUGH_LEVEL", Value=1378)]
            POLLING_DEST_NOT_ENOUGH_LEVEL = 1378,
            /// <summary>
            /// The bet pair takes 1380 and 1381. The next members jump to 1480, leaving 1382
            /// through 1469 unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"BET_TIME_OUT_DUE", Value=1380)]
            BET_TIME_OUT_DUE = 1380,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_BET", Value=1381)]
            REPEATED_BET = 1381,
            /// <summary>
            /// The run from 1480 to 1487 is declared before 1470 and 1471. Enum.GetValues returns
            /// values sorted by number, not in declaration order, so it lists REPEATED_BIND and
            /// REPEATED_INVITE_AWARDS ahead of this run. Anything that relies on the order of these
            /// lines in the file will not match that listing.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_GREATMEDAL", Value=1480)]
            NOT_ENOUGH_GREATMEDAL = 1480,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_INTIMACYSCORE", Value=1481)]
            NOT_ENOUGH_INTIMACYSCORE = 1481,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_ROLE_CHIPS", Value=1482)]
            NOT_ENOUGH_ROLE_CHIPS = 1482,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_FASHION_CHIPS", Value=1483)]
            NOT_ENOUGH_FASHION_CHIPS = 1483,
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_BIND_SCORE", Value=1484)]
            NOT_ENOUGH_BIND_SCORE = 1484,
            [global::ProtoBuf.ProtoEnum(Name=@"BIND_CODE_ERROR", Value=1485)]
            BIND_CODE_ERROR = 1485,
            [global::ProtoBuf.ProtoEnum(Name=@"BIND_CODE_REPEATED", Value=1486)]
            BIND_CODE_REPEATED = 1486,
            [global::ProtoBuf.ProtoEnum(Name=@"BIND_CODE_MAX", Value=1487)]
            BIND_CODE_MAX = 1487,
            /// <summary>
            /// REPEATED_BIND at 1470 is smaller than the member declared just before it (1487). A
            /// new code cannot be given the next number by reading the last line; the used values
            /// have to be checked instead. Otherwise reusing 1472 through 1479 or 1488 is safe only
            /// once those are confirmed unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_BIND", Value=1470)]
            REPEATED_BIND = 1470,
            [global::ProtoBuf.ProtoEnum(Name=@"REPEATED_INVITE_AWARDS", Value=1471)]
            REPEATED_INVITE_AWARDS = 1471,
            /// <summary>
            /// GAME_NEXT_CONTINUE (10030) is declared before MATCH_CLIENT_VERSION_INVALID (10012).
            /// Both still fit in a two-byte varint, since two bytes carry fourteen bits and 10030
            /// is below 16384.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GAME_NEXT_CONTINUE", Value=10030)]
            GAME_NEXT_CONTINUE = 10030,
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_CLIENT_VERSION_INVALID", Value=10012)]
            MATCH_CLIENT_VERSION_INVALID = 10012,
            /// <summary>
            /// The NEED_TO_LOGOUT_IMMEDIATELY_ run is contiguous from 11000 to 11006. A membership
            /// test written as 11000 &lt;= code &amp;&amp; code &lt;= 11006 covers exactly these
            /// seven members.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_CHANGE_CASH", Value=11000)]
            NEED_TO_LOGOUT_IMMEDIATELY_CHANGE_CASH = 11000,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_BANJOINRANK", Value=11001)]
            NEED_TO_LOGOUT_IMMEDIATELY_BANJOINRANK = 11001,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_MASKCHAT", Value=11002)]
            NEED_TO_LOGOUT_IMMEDIATELY_MASKCHAT = 11002,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_BAN_PLAY", Value=11003)]
            NEED_TO_LOGOUT_IMMEDIATELY_BAN_PLAY = 11003,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_ZERO_PROFIT", Value=11004)]
            NEED_TO_LOGOUT_IMMEDIATELY_ZERO_PROFIT = 11004,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_CANCEL_SILENT", Value=11005)]
            NEED_TO_LOGOUT_IMMEDIATELY_CANCEL_SILENT = 11005,
            [global::ProtoBuf.ProtoEnum(Name=@"NEED_TO_LOGOUT_IMMEDIATELY_INITACCOUNT", Value=11006)]
            NEED_TO_LOGOUT_IMMEDIATELY_INITACCOUNT = 11006,
            /// <summary>
            /// UNKNOW_ERROR is the largest value here. At 99999 it needs seventeen bits, more than
            /// the fourteen two varint bytes carry, so it is the only code that takes three bytes
            /// on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"UNKNOW_ERROR", Value=99999)]
            UNKNOW_ERROR = 99999,
            /// <summary>
            /// MATCH_SAVE_STATUS_FAIL at 10013 is declared after 99999. Numerically it sits next to
            /// 10012, so it comes right after MATCH_CLIENT_VERSION_INVALID in any value-sorted
            /// listing.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"MATCH_SAVE_STATUS_FAIL", Value=10013)]
            MATCH_SAVE_STATUS_FAIL = 10013,
            // The names the match's message center and the login handler read them by.
            Succeed = SUCCESS,
            /// <summary>
            /// RESULT_SUCCESS, like Succeed, has no ProtoEnum attribute and no number of its own. A
            /// message carries the same zero whichever of the three names set it. A switch cannot
            /// have separate case labels for SUCCESS and one of its aliases, because equal
            /// constants make a duplicate label. When several names share a value, Enum.ToString
            /// and Enum.GetName return one of them, and which one is not fixed.
            /// </summary>
            RESULT_SUCCESS = SUCCESS,
            /// <summary>
            /// PRESELECTROLEFAIL takes the value of SET_PRE_SELECT_ROLE, which is 508. Enum.Parse
            /// of either name gives 508, and a comparison against one matches the other. The
            /// trailing comma after this last member is legal C#, so a new member can be added
            /// below it without editing this line.
            /// </summary>
            PRESELECTROLEFAIL = SET_PRE_SELECT_ROLE,
    }

}
