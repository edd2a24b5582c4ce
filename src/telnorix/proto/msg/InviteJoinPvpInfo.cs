/*
 * Message pairing a numeric type with an account id string. Both fields are optional, so an
 * instance with nothing set encodes to no bytes.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteJoinPvpInfo")]
    public class InviteJoinPvpInfo : global::ProtoBuf.IExtensible
    {
        public InviteJoinPvpInfo() {}
        
        /// <summary>
        /// Encoded under tag 1 as a varint: a type of 1 takes one byte and 200 takes two.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Starts as an empty string, which also matches the declared default. An unset id is
        /// therefore omitted on write and reads back as an empty string rather than null.
        /// </summary>
        private string _acc_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
