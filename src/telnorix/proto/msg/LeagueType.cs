/*
 * Numbers the league kinds 0 to 14 for protobuf-net, with LT_NONE as 0 and LT_MAX as 14, one above
 * the last other kind.
 */
namespace telnorix.proto.msg
{
        /// <summary>
        /// Each ProtoEnum pairs the wire name with the integer Value that is serialized.
        /// Renumbering a member changes what existing messages decode to, so a stored 5 would no
        /// longer read as LT_QUALIFYING.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"LeagueType")]
    public enum LeagueType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"LT_NONE", Value=0)]
        LT_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_PRACTISE", Value=1)]
        LT_PRACTISE = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_CAREER", Value=2)]
        LT_CAREER = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_REGULAR", Value=3)]
        LT_REGULAR = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_CHALLENGE", Value=4)]
        LT_CHALLENGE = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_QUALIFYING", Value=5)]
        LT_QUALIFYING = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_ENTERTAINMENT", Value=6)]
        LT_ENTERTAINMENT = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_ROOM", Value=7)]
        LT_ROOM = 7,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_CLONEFIGHT", Value=8)]
        LT_CLONEFIGHT = 8,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_WEEKMATCH", Value=9)]
        LT_WEEKMATCH = 9,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_TEMPMATCH", Value=10)]
        LT_TEMPMATCH = 10,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_MONTHMATCH", Value=11)]
        LT_MONTHMATCH = 11,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_CHAMPIONSHIP", Value=12)]
        LT_CHAMPIONSHIP = 12,
            
        [ProtoBuf.ProtoEnum(Name=@"LT_GRADECUP", Value=13)]
        LT_GRADECUP = 13,
            
        /// <summary>
        /// LT_MAX sits right after LT_GRADECUP (13). A kind inserted before it would push LT_MAX up
        /// and change its serialized value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"LT_MAX", Value=14)]
       LT_MAX = 14
    }
}
