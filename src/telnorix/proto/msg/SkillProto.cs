/*
 * Defines protobuf-net contracts for skill activation. SkillActivated holds a group, an id and a
 * uuid string, and SkillActivatedInfo wraps a repeated list of them under tag 1. Each
 * SkillActivated in the list is encoded as its own length-prefixed sub-message, and unknown fields
 * are kept through GetExtensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{
    /// <summary>
    ///技能触发
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SkillActivated")]
    public class SkillActivated : global::ProtoBuf.IExtensible
    {
        private uint _group;
        private uint _id;
        /// <summary>
        /// uuid starts as string.Empty, so an unset value is omitted on write and reads back as
        /// empty, never null.
        /// </summary>
        private string _uuid = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// group and id are independent uint fields at tags 1 and 2, and a 0 in either is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint group
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        ///技能id
        ///</summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///技能触发
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SkillActivatedInfo")]
    public class SkillActivatedInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and never null. protobuf-net appends each decoded entry, and
        /// entries keep the order in which they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillActivated> _info= new global::System.Collections.Generic.List<SkillActivated>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillActivated> info => _info;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
