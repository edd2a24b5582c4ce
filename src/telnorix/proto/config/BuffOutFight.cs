/*
 * Describes one configuration row as a protobuf-net contract with ten fields numbered 1 to 10:
 * nine optional scalars and one repeated list of unsigned numbers. Properties only store and
 * return values, with no validation or derived results. Scalars default to zero or the empty
 * string, and the DefaultValue attributes let the serializer leave those defaults off the wire. A
 * missing field and a zero or empty field therefore read back the same. Fields not in this
 * contract that are met while reading are kept in the extension object, so the row can be written
 * back without losing them.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //局外BUFF数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffOutFight")]
    public class BuffOutFight : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets the serializer create an empty instance before
        /// filling fields; every value keeps its initial default until it is set.
        /// </summary>
        public BuffOutFight() { }

        private uint _id;

        /// <summary>
        /// TwosComplement on a uint is plain varint encoding: id 300 is written as key byte 0x08
        /// (field 1, wire type 0) followed by 0xAC 0x02, while any value below 128 takes a single
        /// byte after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as empty rather than null, matching the DefaultValue of "", so an unset name is
        /// skipped on write and reads back as empty.
        /// </summary>
        private string _name = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// None of the uint fields has a range check, so any value from 0 to 4294967295 is
        /// accepted; the largest values take five varint bytes.
        /// </summary>
        private uint _buff_type = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buff_type
        {
            get { return _buff_type; }
            set { _buff_type = value; }
        }
        private uint _buff_goods_id = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buff_goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buff_goods_id
        {
            get { return _buff_goods_id; }
            set { _buff_goods_id = value; }
        }
        private uint _buff_coefficient = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buff_coefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buff_coefficient
        {
            get { return _buff_coefficient; }
            set { _buff_coefficient = value; }
        }
        private uint _event = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint @event
        {
            get { return _event; }
            set { _event = value; }
        }
        /// <summary>
        /// Readonly with a getter only: the serializer fills repeated field 7 by adding to this
        /// same list, so callers must clear or add to it rather than replace it, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _game_mode = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// No IsPacked flag is set, so each entry is written as its own key plus varint; reading
        /// keeps entries in order, duplicates included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"game_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> game_mode
        {
          get { return _game_mode; }
        }

        private uint _sub_buff_type = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sub_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sub_buff_type
        {
            get { return _sub_buff_type; }
            set { _sub_buff_type = value; }
        }
        private uint _buff_continue = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"buff_continue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buff_continue
        {
            get { return _buff_continue; }
            set { _buff_continue = value; }
        }
        private uint _can_buff_addup = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"can_buff_addup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint can_buff_addup
        {
            get { return _can_buff_addup; }
            set { _can_buff_addup = value; }
        }

        /// <summary>
        /// Backing store for fields this contract does not know; Extensible.GetExtensionObject
        /// creates it only when createIfMissing is true, so rows with no unknown data carry no
        /// extra object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
