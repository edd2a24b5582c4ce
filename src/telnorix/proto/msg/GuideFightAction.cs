/*
 * Lists guided-fight action codes 0 to 7 for protobuf-net, with GFA_NONE at 0 also being the C#
 * default.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name=@"GuideFightAction")]
    public enum GuideFightAction
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_NONE", Value=0)]
        GFA_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_PICKUP", Value=1)]
        GFA_PICKUP = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_PASS", Value=2)]
        GFA_PASS = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_SHOOT", Value=3)]
        GFA_SHOOT = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_BLOCK", Value=4)]
        GFA_BLOCK = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_CROSSOVER", Value=5)]
        GFA_CROSSOVER = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"GFA_DUNK", Value=6)]
        GFA_DUNK = 6,
        
        /// <summary>
        /// GFA_REBOUND takes the next number, 7. Later actions must continue upward so that codes 0
        /// to 6 keep decoding to the same actions.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GFA_REBOUND", Value = 7)]
       GFA_REBOUND = 7
    }
}
