// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Like every class in this file, IDIPAddMail declares no members. A new instance encodes to
    /// zero bytes, and any field it carries comes from decoded input and is kept in the extension
    /// object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPAddMail")]
    public class IDIPAddMail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor before reading
        /// fields. Swapping it for one with parameters would break decoding unless constructors
        /// were skipped.
        /// </summary>
        public IDIPAddMail() {}
        /// <summary>
        /// Null until the first undeclared field is read or a caller asks with createIfMissing
        /// true. Nothing else in the class touches it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No property maps any tag of IDIPBanJoinRankReq. Reading a value means calling
    /// Extensible.GetValue with the field's tag number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPBanJoinRankReq")]
    public class IDIPBanJoinRankReq : global::ProtoBuf.IExtensible
    {
        public IDIPBanJoinRankReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IDIPChangeExpReq and IDIPChangeExpRsp have identical empty contracts, so bytes of either
    /// decode as the other. Only the ProtoContract name tells them apart, and that name is not
    /// written to the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeExpReq")]
    public class IDIPChangeExpReq : global::ProtoBuf.IExtensible
    {
        public IDIPChangeExpReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeExpRsp")]
    public class IDIPChangeExpRsp : global::ProtoBuf.IExtensible
    {
        public IDIPChangeExpRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The ProtoContract Name shows up in schemas that protobuf-net generates, not in encoded
    /// messages, so changing it leaves the bytes sent for IDIPChangeVIPExpReq unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeVIPExpReq")]
    public class IDIPChangeVIPExpReq : global::ProtoBuf.IExtensible
    {
        public IDIPChangeVIPExpReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A decoded IDIPChangeVIPExpRsp writes its stored fields back when encoded, so it can be
    /// passed on without knowing its layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeVIPExpRsp")]
    public class IDIPChangeVIPExpRsp : global::ProtoBuf.IExtensible
    {
        public IDIPChangeVIPExpRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// To give an IDIPChangeValue content in code, Extensible.AppendValue with a tag adds a field
    /// to the extension object, and the serializer writes it like a declared one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeValue")]
    public class IDIPChangeValue : global::ProtoBuf.IExtensible
    {
        public IDIPChangeValue() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The encoded size of IDIPChangeValueRsp equals the size of its extension data. An instance
    /// that nothing was appended to is empty on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPChangeValueRsp")]
    public class IDIPChangeValueRsp : global::ProtoBuf.IExtensible
    {
        public IDIPChangeValueRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IDIPDelBuffReq and IDIPDelBuffRsp share the empty contract, so either type accepts the
    /// other's bytes without error.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPDelBuffReq")]
    public class IDIPDelBuffReq : global::ProtoBuf.IExtensible
    {
        public IDIPDelBuffReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPDelBuffRsp")]
    public class IDIPDelBuffRsp : global::ProtoBuf.IExtensible
    {
        public IDIPDelBuffRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// With no declared fields, decoding IDIPModSkillLevelReq never rejects input for its content.
    /// Each field is stored whatever its tag or wire type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPModSkillLevelReq")]
    public class IDIPModSkillLevelReq : global::ProtoBuf.IExtensible
    {
        public IDIPModSkillLevelReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IDIPModSkillLevelRsp stores its fields in the extension object, created lazily by the shared
    /// protobuf-net helper.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPModSkillLevelRsp")]
    public class IDIPModSkillLevelRsp : global::ProtoBuf.IExtensible
    {
        public IDIPModSkillLevelRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An IDIPNotice built in code and sent without appended values reaches the reader as an empty
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPNotice")]
    public class IDIPNotice : global::ProtoBuf.IExtensible
    {
        public IDIPNotice() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IDIPQueryGoodsInfoRsp exposes no properties, so any content it carries must be read through
    /// Extensible helpers by tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryGoodsInfoRsp")]
    public class IDIPQueryGoodsInfoRsp : global::ProtoBuf.IExtensible
    {
        public IDIPQueryGoodsInfoRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IDIPQueryMailReq and IDIPQueryMailRsp differ only in their contract name, which does not
    /// affect their encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryMailReq")]
    public class IDIPQueryMailReq : global::ProtoBuf.IExtensible
    {
        public IDIPQueryMailReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Decoding fills only the extension object here, and re-encoding writes those same fields back
    /// out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryMailRsp")]
    public class IDIPQueryMailRsp : global::ProtoBuf.IExtensible
    {
        public IDIPQueryMailRsp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
