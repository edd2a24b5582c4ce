/*
 * Declares five protobuf-net enums used around matches: how a player left a match, a fight slot,
 * movement kinds, an exercise state and the match mode. Each member's Value is the integer
 * serialized on the wire, so those numbers must stay stable. ExitMatchType, FightStatus and
 * MatchType have a zero member that is also their C# default. MoveType and ExerciseState start at
 * 1, so their default is unnamed.
 */
namespace telnorix.proto.msg
{
        

    /// <summary>
    /// Exit reasons run 0 to 13 with no gaps. EMT_VOID at 0 is what a newly declared field of this
    /// type holds in C#.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"ExitMatchType")]
    public enum ExitMatchType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_VOID", Value=0)]
        EMT_VOID = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_END", Value=1)]
        EMT_END = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OPTION", Value=2)]
        EMT_OPTION = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OFFLINE", Value=3)]
        EMT_OFFLINE = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OFFLINE_END", Value=4)]
        EMT_OFFLINE_END = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OTHER", Value=5)]
        EMT_OTHER = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_BLANK", Value=6)]
        EMT_BLANK = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_CHEAT", Value=7)]
        EMT_CHEAT = 7,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OFFLINE_WIN", Value=8)]
        EMT_OFFLINE_WIN = 8,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OFFLINE_LOSE", Value=9)]
        EMT_OFFLINE_LOSE = 9,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_END_WIN", Value=10)]
        EMT_END_WIN = 10,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_OVER_TIME_FAUL", Value=11)]
        EMT_OVER_TIME_FAUL = 11,
            
        [ProtoBuf.ProtoEnum(Name=@"EMT_GAME_DATA", Value=12)]
        EMT_GAME_DATA = 12,

        [ProtoBuf.ProtoEnum(Name = @"EMT_FEW_END", Value = 13)]
        EMT_FEW_END = 13
    }
    
        /// <summary>
        /// FS_MAIN is 1 and the two assist slots follow. FS_ASSISTn has value n + 1, so FS_ASSIST2
        /// is 3.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"FightStatus")]
    public enum FightStatus
    {
            
        [ProtoBuf.ProtoEnum(Name=@"FS_NONE", Value=0)]
        FS_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"FS_MAIN", Value=1)]
        FS_MAIN = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"FS_ASSIST1", Value=2)]
        FS_ASSIST1 = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"FS_ASSIST2", Value=3)]
        FS_ASSIST2 = 3
    }
    
        /// <summary>
        /// Movement kinds run 1 to 8 with the lowercase eMT_ prefix, which is part of both the C#
        /// member name and the wire name. No member is 0.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"MoveType")]
    public enum MoveType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Stand", Value=1)]
        eMT_Stand = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Run", Value=2)]
        eMT_Run = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Rush", Value=3)]
        eMT_Rush = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Defense", Value=4)]
        eMT_Defense = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_RequireBall", Value=5)]
        eMT_RequireBall = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Catch", Value=6)]
        eMT_Catch = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_PickAndRoll", Value=7)]
        eMT_PickAndRoll = 7,
            
        [ProtoBuf.ProtoEnum(Name=@"eMT_Boxout", Value=8)]
        eMT_Boxout = 8
    }
    
        /// <summary>
        /// There are only two states, 1 and 2. default(ExerciseState) is 0 and matches neither.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"ExerciseState")]
    public enum ExerciseState
    {
            
        [ProtoBuf.ProtoEnum(Name=@"ES_IDLE", Value=1)]
        ES_IDLE = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"ES_COOLING", Value=2)]
        ES_COOLING = 2
    }
    
        [ProtoBuf.ProtoContract(Name=@"MatchType")]
    public enum MatchType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"MT_NONE", Value=0)]
        MT_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_NORMAL", Value=1)]
        MT_NORMAL = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_NEWPLAYER", Value=2)]
        MT_NEWPLAYER = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_REBOUND_STORM", Value=3)]
        MT_REBOUND_STORM = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_BLOCK_STORM", Value=4)]
        MT_BLOCK_STORM = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_ULTIMATE21", Value=5)]
        MT_ULTIMATE21 = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_MASSBALL", Value=6)]
        MT_MASSBALL = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_GRABZONE", Value=7)]
        MT_GRABZONE = 7,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_GRABPOINT", Value=8)]
        MT_GRABPOINT = 8,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_BULLFIGHT", Value=9)]
        MT_BULLFIGHT = 9,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_GAMEGUIDE1ON1", Value=10)]
        MT_GAMEGUIDE1ON1 = 10,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_FREEPRACTICE", Value=11)]
        MT_FREEPRACTICE = 11,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_SPECALTRIN", Value=12)]
        MT_SPECALTRIN = 12,
            
        [ProtoBuf.ProtoEnum(Name=@"MT_SKILLGUIDE", Value=13)]
        MT_SKILLGUIDE = 13,
        /// <summary>
        /// MT_1V1PLUS and MT_WHEEL_NORMAL continue the sequence at 14 and 15, just below MT_MAX.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"MT_1V1PLUS", Value = 14)]
        MT_1V1PLUS = 14,


        [ProtoBuf.ProtoEnum(Name = @"MT_WHEEL_NORMAL", Value = 15)]
        MT_WHEEL_NORMAL = 15,

        /// <summary>
        /// MT_MAX is 16, one above MT_WHEEL_NORMAL. Adding a mode below it means raising MT_MAX,
        /// which changes its serialized value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"MT_MAX", Value=16)]
       MT_MAX = 16
    }
}
