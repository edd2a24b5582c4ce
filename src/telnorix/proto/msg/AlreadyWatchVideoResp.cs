/*
 * Server reply to AlreadyWatchVideo. It holds a result code, an optional nested StimulateVideo
 * snapshot, a repeated list of KeyValueData awards and a type value. protobuf-net matches fields
 * by tag number on read, so the tags, not the property order, fix the wire layout.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 服务器反馈
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlreadyWatchVideoResp")]
    public class AlreadyWatchVideoResp : global::ProtoBuf.IExtensible
    {
        public AlreadyWatchVideoResp() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Starts null and stays null when tag 2 is absent, so readers must check it before use.
        /// When set, it is written as a length-delimited nested message.
        /// </summary>
        private StimulateVideo _viedo_info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"viedo_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StimulateVideo viedo_info
        {
            get { return _viedo_info; }
            set { _viedo_info = value; }
        }
        /// <summary>
        /// Get-only and created with the object, so it is never null. Deserialization appends each
        /// tag 3 entry to this list, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards
        {
            get { return _awards; }
        }

        private uint _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
