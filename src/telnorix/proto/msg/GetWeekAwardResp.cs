/*
 * Reply carrying a result code, a list of KeyValueData awards, and a level and state pair at the
 * same names as in WeekAwardListInfo. All scalar fields are optional varints that default to 0, so
 * a reply whose scalars are all zero encodes as just its award entries.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 领取奖励反馈
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetWeekAwardResp")]
    public class GetWeekAwardResp : global::ProtoBuf.IExtensible
    {
        public GetWeekAwardResp() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Readonly list filled in place by the deserializer. Each award arrives as its own tag 2
        /// entry, so a reply with three awards carries three length-delimited records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards
        {
            get { return _awards; }
        }

        private uint _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Zero is both the default and the value seen when tag 4 is missing, so a reader cannot
        /// tell an explicit 0 from an absent state.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
