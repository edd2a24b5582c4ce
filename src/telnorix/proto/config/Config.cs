/*
 * Defines protobuf-net data classes that map C# properties to protocol buffer field tags, so
 * config records can be read from and written to the protobuf binary format. Each scalar property
 * is a backing field with a plain getter and setter and no logic. Every class implements
 * IExtensible, so fields whose tags a class does not declare are kept instead of dropped.
 * GoodsUseConfig is the only class that nests another: it holds a repeated list of
 * GenerateNewGoodsArgConfig entries. No class shares state with another, and nothing here needs
 * calls in a set order; the serializer fills instances through the setters and the list getter.
 */
using System;
using System.Collections.Generic;

namespace telnorix.proto.config {
    /// <summary>
    /// A flat record for one goods entry, with 26 optional fields at tags 1 to 26. Numeric fields
    /// are uint varints and text fields are strings. Nothing here validates or links them, so
    /// values such as suit_id or sell_id are held as raw numbers. The ProtoContract Name sets the
    /// message name used when a .proto schema is generated, while the wire format depends only on
    /// the tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsAttrConfig")]
    public class GoodsAttrConfig : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Tag 1 is varint encoded because of TwosComplement. For example, id 300 is written as the
        /// key byte 0x08 (tag 1 shifted left by 3, wire type 0), followed by 0xAC 0x02. With
        /// DefaultValue(0), protobuf-net skips the field when id is 0, so a decoded record cannot
        /// tell an explicit 0 from an absent field.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as string.Empty, so a record whose input lacks tag 2 still returns "" rather than
        /// null. The setter stores whatever it is given, including null, so a reader cannot assume
        /// a non-null value after an assignment through the setter.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// Strings use wire type 2: the key byte for tag 2 is 0x12, then a varint byte length, then
        /// the UTF-8 bytes, so "ab" becomes 0x12 0x02 0x61 0x62. An empty string equals the
        /// DefaultValue and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _purpose = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"purpose", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string purpose {
            get { return _purpose; }
            set { _purpose = value; }
        }
        private string _intro = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string intro {
            get { return _intro; }
            set { _intro = value; }
        }
        /// <summary>
        /// category is a uint, while sub_category at tag 7 is a string. Changing either member's
        /// type would change its wire type, and data already written with the old type would no
        /// longer decode into it.
        /// </summary>
        private uint _category;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint category {
            get { return _category; }
            set { _category = value; }
        }
        private string _sub_category = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sub_category", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sub_category {
            get { return _sub_category; }
            set { _sub_category = value; }
        }
        private uint _gender;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gender {
            get { return _gender; }
            set { _gender = value; }
        }
        private uint _suit_id;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"suit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint suit_id {
            get { return _suit_id; }
            set { _suit_id = value; }
        }
        /// <summary>
        /// suit_addn_attr and suit_multi_attr are both held as raw text. This class does no
        /// parsing, so any structure inside the strings is interpreted only by whatever reads them.
        /// </summary>
        private string _suit_addn_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"suit_addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string suit_addn_attr {
            get { return _suit_addn_attr; }
            set { _suit_addn_attr = value; }
        }
        private string _suit_multi_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"suit_multi_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string suit_multi_attr {
            get { return _suit_multi_attr; }
            set { _suit_multi_attr = value; }
        }
        private uint _quality;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality {
            get { return _quality; }
            set { _quality = value; }
        }
        private uint _can_use;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"can_use", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint can_use {
            get { return _can_use; }
            set { _can_use = value; }
        }
        private uint _use_result_id;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"use_result_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint use_result_id {
            get { return _use_result_id; }
            set { _use_result_id = value; }
        }
        /// <summary>
        /// Like every uint here, stack_num defaults to 0 and is left out of the output at 0. Values
        /// cover the full uint range up to 4294967295, which takes five varint bytes on the wire.
        /// </summary>
        private uint _stack_num;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"stack_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint stack_num {
            get { return _stack_num; }
            set { _stack_num = value; }
        }
        private uint _can_sell;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"can_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint can_sell {
            get { return _can_sell; }
            set { _can_sell = value; }
        }
        private uint _sell_id;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sell_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sell_id {
            get { return _sell_id; }
            set { _sell_id = value; }
        }
        private uint _sell_price;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"sell_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sell_price {
            get { return _sell_price; }
            set { _sell_price = value; }
        }
        private uint _can_composite;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"can_composite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint can_composite {
            get { return _can_composite; }
            set { _can_composite = value; }
        }
        /// <summary>
        /// access_way_type at tag 20 and access_way at tag 21 are independent members. Setting one
        /// neither changes nor checks the other.
        /// </summary>
        private uint _access_way_type;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"access_way_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint access_way_type {
            get { return _access_way_type; }
            set { _access_way_type = value; }
        }
        private string _access_way = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"access_way", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string access_way {
            get { return _access_way; }
            set { _access_way = value; }
        }
        private string _show_special_effect = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"show_special_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string show_special_effect {
            get { return _show_special_effect; }
            set { _show_special_effect = value; }
        }
        private uint _somatotype;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"somatotype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint somatotype {
            get { return _somatotype; }
            set { _somatotype = value; }
        }
        private uint _min_use_level;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"min_use_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint min_use_level {
            get { return _min_use_level; }
            set { _min_use_level = value; }
        }
        private uint _time_limit;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time_limit {
            get { return _time_limit; }
            set { _time_limit = value; }
        }
        private uint _min_qualifying_grade;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"min_qualifying_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint min_qualifying_grade {
            get { return _min_qualifying_grade; }
            set { _min_qualifying_grade = value; }
        }
        /// <summary>
        /// Holds fields from input whose tags this class does not declare. It stays null until
        /// protobuf-net requests it with createIfMissing set to true. Its contents are written back
        /// on serialization, so unknown data survives a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject takes the field by ref so that,
        /// when createIfMissing is true, it can create and store a new extension on first use. When
        /// createIfMissing is false, it returns the current value, which may be null. The other
        /// classes in this file repeat this same pair.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry of the args list in GoodsUseConfig, with six uint fields at tags 1 to 6. When
    /// nested, each instance is written as its own length-delimited message under the parent's tag
    /// 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GenerateNewGoodsArgConfig")]
    public class GenerateNewGoodsArgConfig : global::ProtoBuf.IExtensible {
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        private uint _odds;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint odds {
            get { return _odds; }
            set { _odds = value; }
        }
        /// <summary>
        /// num_min and num_max are stored as given and never compared here, so a record may hold a
        /// num_min greater than num_max. This class applies no range logic to them.
        /// </summary>
        private uint _num_min;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num_min {
            get { return _num_min; }
            set { _num_min = value; }
        }
        private uint _num_max;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num_max {
            get { return _num_max; }
            set { _num_max = value; }
        }
        private uint _times_range;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"times_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times_range {
            get { return _times_range; }
            set { _times_range = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an id and a pack_num with a repeated list of GenerateNewGoodsArgConfig entries. The
    /// tags are 1 for id, 2 for pack_num and 3 for args.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsUseConfig")]
    public class GoodsUseConfig : global::ProtoBuf.IExtensible {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Created once with the instance and marked readonly, so the property has no setter and
        /// callers add or remove items on this same list. protobuf-net fills it by adding decoded
        /// items to the existing list. Deserializing into an instance that already has entries
        /// therefore appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GenerateNewGoodsArgConfig> _args = new global::System.Collections.Generic.List<GenerateNewGoodsArgConfig>();
        /// <summary>
        /// Declared before pack_num even though it uses tag 3; source order has no effect, and only
        /// tag numbers identify fields. Each element is written as a separate tag 3 entry in list
        /// order. An empty list writes nothing and decodes back to an empty list rather than null,
        /// because the field is always initialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GenerateNewGoodsArgConfig> args {
            get { return _args; }
        }

        /// <summary>
        /// pack_num keeps tag 2 even though it is declared after args. Renumbering it would stop
        /// existing data from landing in this property.
        /// </summary>
        private uint _pack_num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pack_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pack_num {
            get { return _pack_num; }
            set { _pack_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five uint fields at tags 1 to 5: src and dest id and count pairs, plus costing.
    /// GoodsComposeConfig below reuses the names src, dest and costing but as strings. Their shared
    /// tags 1, 2 and 5 are varints here and length-delimited strings there, so data written for one
    /// type cannot be read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsCompositeConfig")]
    public class GoodsCompositeConfig : global::ProtoBuf.IExtensible {
        private uint _src_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"src_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint src_id {
            get { return _src_id; }
            set { _src_id = value; }
        }
        private uint _src_num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"src_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint src_num {
            get { return _src_num; }
            set { _src_num = value; }
        }
        private uint _dest_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dest_id {
            get { return _dest_id; }
            set { _dest_id = value; }
        }
        private uint _dest_num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dest_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dest_num {
            get { return _dest_num; }
            set { _dest_num = value; }
        }
        private uint _costing;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint costing {
            get { return _costing; }
            set { _costing = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three string fields at tags 1, 2 and 5. Tags 3 and 4 are not declared, so input carrying
    /// them is kept in the extension object rather than mapped to a property. Adding a new member
    /// at tag 3 or 4 would start reading any such stored data into it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsComposeConfig")]
    public class GoodsComposeConfig : global::ProtoBuf.IExtensible {
        private string _src = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"src", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string src {
            get { return _src; }
            set { _src = value; }
        }
        private string _dest = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dest {
            get { return _dest; }
            set { _dest = value; }
        }
        private string _costing = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costing", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string costing {
            get { return _costing; }
            set { _costing = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An equipment record with tags 1 to 6, 8, 9 and 10. Tag 7 is not declared, so a tag 7 field
    /// in the input ends up in the extension object. addn_attr is raw text, while position,
    /// require_level, sacrifice_consume and sell_price are plain uints with no checks between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipmentConfig")]
    public class EquipmentConfig : global::ProtoBuf.IExtensible {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _addn_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string addn_attr {
            get { return _addn_attr; }
            set { _addn_attr = value; }
        }
        private uint _position;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint position {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// The tag is 8, not 7, and this numbering is part of the wire contract. If require_level
        /// were given tag 7, existing data would leave it at 0 and send its tag 8 value to the
        /// extension object.
        /// </summary>
        private uint _require_level;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint require_level {
            get { return _require_level; }
            set { _require_level = value; }
        }
        private uint _sacrifice_consume;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sacrifice_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sacrifice_consume {
            get { return _sacrifice_consume; }
            set { _sacrifice_consume = value; }
        }
        private uint _sell_price;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sell_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sell_price {
            get { return _sell_price; }
            set { _sell_price = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A small record with one string and two uints at tags 1 to 3, holding no logic. A default
    /// instance serializes to zero bytes, because every field equals its default and the extension
    /// object is still null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillUseDesc")]
    public class SkillUseDesc : global::ProtoBuf.IExtensible {
        /// <summary>
        /// action_id is text, unlike the uint ids elsewhere in this file. It is therefore encoded
        /// as a length-delimited string under key byte 0x0A rather than as a varint.
        /// </summary>
        private string _action_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"action_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string action_id {
            get { return _action_id; }
            set { _action_id = value; }
        }
        private uint _trigger_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trigger_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint trigger_type {
            get { return _trigger_type; }
            set { _trigger_type = value; }
        }
        private uint _play_key;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"play_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint play_key {
            get { return _play_key; }
            set { _play_key = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
