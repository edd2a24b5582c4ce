// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsList")]
    public class GoodsList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through the parameterless constructor before it reads any
        /// field. Replacing it with one that takes parameters would stop deserialization unless the
        /// contract skipped constructors.
        /// </summary>
        public GoodsList() {}
        /// <summary>
        /// Stays null until an undeclared field is read or a caller requests it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Because the class declares no members, every field in decoded bytes lands here and is
        /// written back on re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreInfo")]
    public class StoreInfo : global::ProtoBuf.IExtensible
    {
        public StoreInfo() {}

        /// <summary>
        /// Zero is the default, so a zero refresh_time is not written and an absent one reads back
        /// as 0.
        /// </summary>
        private uint _refresh_time;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint: 100 fits in one byte, while 300 needs
        /// two because each byte holds seven value bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }
        /// <summary>
        /// Same varint encoding and zero-default rule as refresh_time, under tag 2.
        /// </summary>
        private uint _refresh_request;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refresh_request", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refresh_request
        {
            get { return _refresh_request; }
            set { _refresh_request = value; }
        }
        /// <summary>
        /// Readonly and never null. Decoding appends each entry to this list, so merging into a
        /// filled StoreInfo accumulates goods instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StoreGoodsInfo> _goods_list = new global::System.Collections.Generic.List<StoreGoodsInfo>();
        /// <summary>
        /// A repeated field with no setter, so callers change it through the list's own methods.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"goods_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StoreGoodsInfo> goods_list
        {
            get { return _goods_list; }
        }
        /// <summary>
        /// Keeps StoreInfo fields other than tags 1 to 3 across a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// StoreGoodsInfo declares no fields, so each goods_list entry keeps all its wire data in its
    /// extension object. A StoreInfo that is decoded and re-encoded passes those entries' fields
    /// through.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreGoodsInfo")]
    public class StoreGoodsInfo : global::ProtoBuf.IExtensible
    {
        public StoreGoodsInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// EquipInfo has no declared fields. Its data can be read only through Extensible helpers that
    /// take a tag number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipInfo")]
    public class EquipInfo : global::ProtoBuf.IExtensible
    {
        public EquipInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// FirstBoxWinInfo has an empty contract. A new instance encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstBoxWinInfo")]
    public class FirstBoxWinInfo : global::ProtoBuf.IExtensible
    {
        public FirstBoxWinInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// MainActivityInfo is like the other empty contracts: decoded fields are kept and written back
    /// but are not exposed as properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MainActivityInfo")]
    public class MainActivityInfo : global::ProtoBuf.IExtensible
    {
        public MainActivityInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ChapterProto has no mapped tags. Adding a ProtoMember later would move that tag's data from
    /// the extension object into the new property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChapterProto")]
    public class ChapterProto : global::ProtoBuf.IExtensible
    {
        public ChapterProto() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// FightRole declares no fields. Any bytes decode into it without error, and their content is
    /// kept in extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightRole")]
    public class FightRole : global::ProtoBuf.IExtensible
    {
        public FightRole() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ExerciseInfo is the last empty contract here. Its extension object is created on first need,
    /// as in the types above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExerciseInfo")]
    public class ExerciseInfo : global::ProtoBuf.IExtensible
    {
        public ExerciseInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
