/*
 * Holds one computer-controlled player's configuration record, which protobuf-net reads and
 * writes. Each scalar sits in a private backing field that starts at the value its DefaultValue
 * attribute names, so a zero number or an empty string is left off the wire and comes back
 * unchanged on decode. Skill ids travel as a repeated list and attributes as a nested
 * AttrValueConfig message. Field numbers this class does not declare are kept in an extension
 * buffer and written back out, so they survive a decode and re-encode.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.config
{

    [global::ProtoBuf.ProtoContract(Name=@"NPCConfig")]
    [global::System.Serializable]
    public class NPCConfig : global::ProtoBuf.IExtensible
    {
        private uint _npc_id;
        /// <summary>
        /// Each initializer must equal the value in its DefaultValue attribute. If they differed, a
        /// field left off the wire would decode to the initializer rather than to the value the
        /// writer skipped.
        /// </summary>
        private uint _roleid = default(uint);
        private uint _level = default(uint);
        private uint _quality = default(uint);
        private uint _position = default(uint);
        private uint _shape = default(uint);
        private uint _aiid = default(uint);
        private AttrValueConfig _attrs = default(AttrValueConfig);
        private uint _talent = default(uint);
        private string _name = string.Empty;
        private string _icon = string.Empty;
        /// <summary>
        /// Only the numeric tag identifies a field on the wire, never the property name.
        /// TwosComplement on a uint is a plain varint, so tag 1 gives key byte 0x08, and an npc_id
        /// of 300 follows as 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_id
        {
            get { return _npc_id; }
            set { _npc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint roleid
        {
            get { return _roleid; }
            set { _roleid = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shape", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint shape
        {
            get { return _shape; }
            set { _shape = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"aiid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint aiid
        {
            get { return _aiid; }
            set { _aiid = value; }
        }
        /// <summary>
        /// Each skill id is written with its own tag 10 key, in list order, and duplicates are
        /// kept. The list has no setter, so decoding appends into the existing instance, and
        /// decoding twice into one object doubles the skills.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> skills { get; } = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// A null attrs is skipped when writing. When present it goes out as a length-delimited
        /// nested message under key byte 0x5A (tag 11, wire type 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrValueConfig attrs
        {
            get { return _attrs; }
            set { _attrs = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set, then holds
        /// unrecognized field data from decode for writing back on encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
