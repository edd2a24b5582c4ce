// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// The ProtoContract name, not the C# class name, is the message name the serializer uses. A
    /// type of the same name also sits in telnorix.proto.msg.core, so a file that imports both
    /// namespaces has to qualify which one it means.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoalShowSlotProto")]
    public class GoalShowSlotProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty public constructor lets the serializer build an instance and then fill each
        /// field it finds on the wire; fields absent from the message keep their initial values.
        /// </summary>
        public GoalShowSlotProto() {}

        /// <summary>
        /// The backing field starts at 0, the value the DefaultValue attribute below names. The two
        /// must agree: a value equal to the declared default is left out when written, and an
        /// absent field reads back as the initializer, so a mismatch would change the value on a
        /// round trip.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Tag 1 is the field's identity on the wire, not its name or its place in the class, so
        /// changing a tag breaks decoding with any peer that still uses the old one. TwosComplement
        /// writes the uint as a plain varint, so 300 takes two bytes and 5 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The string starts as empty rather than null, matching DefaultValue(""), so a message
        /// decoded without this field yields "" and an empty string is not written at all.
        /// </summary>
        private string _goal_show_uuid = "";
        /// <summary>
        /// DataFormat.Default writes a string as length-prefixed UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goal_show_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string goal_show_uuid
        {
            get { return _goal_show_uuid; }
            set { _goal_show_uuid = value; }
        }
        private uint _goal_show_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goal_show_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goal_show_id
        {
            get { return _goal_show_id; }
            set { _goal_show_id = value; }
        }
        /// <summary>
        /// Holds fields read off the wire whose tags this class does not declare, so they are
        /// written back out on re-serialization instead of being dropped; it stays null until the
        /// serializer first needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns the store only if one already exists; with true
        /// it creates the store on first use through the ref to the field above.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Follows the same wire rules as GoalShowSlotProto above: tags 1 to 5, and each member is
    /// omitted when it equals its declared default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillSlotProto")]
    public class SkillSlotProto : global::ProtoBuf.IExtensible
    {
        public SkillSlotProto() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// is_unlock is a uint carried as a varint, so the wire accepts any value, not just 0 and
        /// 1, and a 0 is left out of the encoded message.
        /// </summary>
        private uint _is_unlock;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_unlock
        {
            get { return _is_unlock; }
            set { _is_unlock = value; }
        }
        private string _skill_uuid = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_uuid
        {
            get { return _skill_uuid; }
            set { _skill_uuid = value; }
        }
        private uint _skill_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        private uint _skill_level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_level
        {
            get { return _skill_level; }
            set { _skill_level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsProto")]
    public class GoodsProto : global::ProtoBuf.IExtensible
    {
        public GoodsProto() {}

        private string _uuid = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The enum is written as its underlying integer through TwosComplement, and a member equal
        /// to the enum's zero value, as DefaultValue(default(...)) declares, is not written.
        /// </summary>
        private GoodsCategory _category;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(GoodsCategory))]
        public GoodsCategory category
        {
            get { return _category; }
            set { _category = value; }
        }
        private uint _num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private GoodsQuality _quality;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(GoodsQuality))]
        public GoodsQuality quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private uint _is_equip;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_equip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_equip
        {
            get { return _is_equip; }
            set { _is_equip = value; }
        }
        private uint _time_left;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time_left
        {
            get { return _time_left; }
            set { _time_left = value; }
        }
        private uint _is_used;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_used", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_used
        {
            get { return _is_used; }
            set { _is_used = value; }
        }
        private uint _exp;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so the serializer adds decoded elements to this
        /// same instance and callers change it with Add or Clear rather than by assigning a new
        /// list. The member is not marked packed, so each element goes out as its own tagged
        /// varint, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _fashion_attr_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(11, Name=@"fashion_attr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> fashion_attr_id
        {
            get { return _fashion_attr_id; }
        }
        private uint _time_start;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"time_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time_start
        {
            get { return _time_start; }
            set { _time_start = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
