/*
 * Three protobuf-net enums for mail: the attachment operation, a mail's state and the mail type.
 * None of them has a zero member, so the C# default of each is an unnamed value.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name=@"MailOperationType")]
    public enum MailOperationType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"MOT_GET_ATTACHMENT", Value=1)]
        MOT_GET_ATTACHMENT = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"MOT_GET_BULK_ATTACHMENT", Value=2)]
        MOT_GET_BULK_ATTACHMENT = 2
    }
    
        /// <summary>
        /// States run 1 to 4 with UNREAD first. The serialized number, not the name, identifies a
        /// state, so these values must not be reordered.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"MailState")]
    public enum MailState
    {
            
        [ProtoBuf.ProtoEnum(Name=@"UNREAD", Value=1)]
        UNREAD = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"READ_NOT_GET", Value=2)]
        READ_NOT_GET = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"READ_GET", Value=3)]
        READ_GET = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"READ_WITHOUT", Value=4)]
        READ_WITHOUT = 4
    }
    
        [ProtoBuf.ProtoContract(Name=@"MailType")]
    public enum MailType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=1)]
        SYSTEM = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"OTHER", Value=2)]
        OTHER = 2
    }
}
