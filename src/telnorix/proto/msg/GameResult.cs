/*
 * Encodes a match outcome for protobuf-net as 1 for a win, 2 for a failure and 3 for a draw, with
 * no zero member.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name = @"GameResult")]
    public enum GameResult
    {
        
        [ProtoBuf.ProtoEnum(Name = @"GR_WIN", Value = 1)]
        GR_WIN = 1,
        
        [ProtoBuf.ProtoEnum(Name = @"GR_FAILURE", Value = 2)]
        GR_FAILURE = 2,
        
        [ProtoBuf.ProtoEnum(Name = @"GR_DRAW", Value = 3)]
        GR_DRAW = 3
    }
}
