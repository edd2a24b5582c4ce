/*
 * Gender codes for protobuf-net, where GT_COMMON is 0 and so is also the enum's default value in
 * C#.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name = @"GenderType")]
    public enum GenderType
    {
        [ProtoBuf.ProtoEnum(Name = @"GT_COMMON", Value = 0)]
        GT_COMMON = 0,
        [ProtoBuf.ProtoEnum(Name = @"GT_MALE", Value = 1)]
        GT_MALE = 1,
        [ProtoBuf.ProtoEnum(Name = @"GT_FEMALE", Value = 2)]
        GT_FEMALE = 2
    }
}
