/*
 * Declares the protobuf-net enum of four fashion operation codes, numbered 1 to 4. The integer
 * Value is what is serialized, not the name.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name=@"FashionOperationType")]
    public enum FashionOperationType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_EQUIP", Value=1)]
        FOT_EQUIP = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_UNEQUIP", Value=2)]
        FOT_UNEQUIP = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_RENEW", Value=3)]
        FOT_RENEW = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_DELETE", Value=4)]
        FOT_DELETE = 4
    }
}
