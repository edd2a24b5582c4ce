/*
 * Small message pairing a description string with an unsigned count, at tags 1 and 2.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAwardDetialInfo")]
    public class WeekAwardDetialInfo : global::ProtoBuf.IExtensible
    {
        public WeekAwardDetialInfo() {}
        
        /// <summary>
        /// String fields use wire type 2, so the key for tag 1 is 0x0A, followed by the UTF-8 byte
        /// length and then the bytes. A three-character ASCII desc therefore costs five bytes.
        /// </summary>
        private string _desc = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// Zero is the default and is not written, so a num of 0 and a missing num read back alike.
        /// </summary>
        private uint _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
