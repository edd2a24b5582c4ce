/*
 * Two protobuf-net operation codes, 2 and 3. Values 0 and 1 are not named, so the C# default
 * matches neither.
 */
namespace telnorix.proto.msg
{
    
        [ProtoBuf.ProtoContract(Name=@"GoalShowOperationType")]
    public enum GoalShowOperationType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GSOP_EQUIP", Value=2)]
        GSOP_EQUIP = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GSOP_UNEQUIP", Value=3)]
       GSOP_UNEQUIP = 3
    }
}
