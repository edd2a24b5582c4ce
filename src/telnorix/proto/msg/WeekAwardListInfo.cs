/*
 * Level and state pair, both optional varints at tags 1 and 2. WeekAwardListInfoEx repeats these
 * two fields at the same tags and adds more.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAwardListInfo")]
    public class WeekAwardListInfo : global::ProtoBuf.IExtensible
    {
        public WeekAwardListInfo() {}
        
        /// <summary>
        /// A level of 5 encodes as key 0x08 followed by 0x05.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// A state of 0 is never written, so an entry with level 0 and state 0 encodes to an empty
        /// record.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
