/*
 * Defines the wire codes for friend-list requests as a protobuf-net enum numbered 1 to 17 with no
 * gaps. Each member's integer Value is what gets serialized.
 */
namespace telnorix.proto.msg
{
        /// <summary>
        /// No member has value 0, so default(FriendOperationType) is an unnamed value. A new member
        /// needs a fresh number above 17 so that existing codes keep their meaning for peers
        /// already using them.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"FriendOperationType")]
    public enum FriendOperationType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_PRESEND", Value=1)]
        FOT_PRESEND = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_ADD", Value=2)]
        FOT_ADD = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_BLACK", Value=3)]
        FOT_BLACK = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_GETAWARDS", Value=4)]
        FOT_GETAWARDS = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_QUERY", Value=5)]
        FOT_QUERY = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_AGREE_APPLY", Value=6)]
        FOT_AGREE_APPLY = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_APPLY", Value=7)]
        FOT_APPLY = 7,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_DEL_FRIEND", Value=8)]
        FOT_DEL_FRIEND = 8,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_DEL_BLACK", Value=9)]
        FOT_DEL_BLACK = 9,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_QUERY_BLACK", Value=10)]
        FOT_QUERY_BLACK = 10,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_QUERY_APPLY", Value=11)]
        FOT_QUERY_APPLY = 11,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_QUERY_GIFT", Value=12)]
        FOT_QUERY_GIFT = 12,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_IGNORE_APPLY", Value=13)]
        FOT_IGNORE_APPLY = 13,
            
        /// <summary>
        /// FOT_APPLY_AGREE (14) and FOT_AGREE_APPLY (6) are separate codes, and the wire tells them
        /// apart only by their number.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"FOT_APPLY_AGREE", Value=14)]
        FOT_APPLY_AGREE = 14,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_BLACKED", Value=15)]
        FOT_BLACKED = 15,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_QUERY_PLATFORM", Value=16)]
        FOT_QUERY_PLATFORM = 16,
            
        [ProtoBuf.ProtoEnum(Name=@"FOT_DIRECT_ADD", Value=17)]
       FOT_DIRECT_ADD = 17
    }
}
