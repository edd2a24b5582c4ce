/*
 * Plain protobuf-net message classes that carry configuration rows; each class is a set of tagged
 * properties over backing fields, with no logic of its own. A protobuf deserializer reads each
 * tagged field into its property's setter. For the list members it instead adds items to the
 * existing readonly list, and any field absent from the data keeps its initial value of 0 or an
 * empty string. When writing, optional members equal to their declared DefaultValue are skipped,
 * so zero and empty values take no bytes. Every class implements IExtensible, so fields whose tags
 * it does not declare are kept in a lazily created extension object and written back out. There is
 * no static or shared state, and no call order is required.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.config {
    /// <summary>
    /// Message contract named SkillAttrConfig on the wire, with 26 tagged members numbered 1 to 26
    /// and no gaps. The tag numbers, not the C# property names, identify fields in the encoded
    /// bytes. Renaming a property therefore leaves existing data readable. Renumbering one makes
    /// stored data decode into the wrong member or into the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillAttrConfig")]
    public class SkillAttrConfig : IExtensible {
        /// <summary>
        /// Numeric backing fields start at 0, which matches their DefaultValue. An object never
        /// populated from data and one decoded from a message that omitted the field look
        /// identical.
        /// </summary>
        private uint _id;
        /// <summary>
        /// TwosComplement on an unsigned int encodes it as a plain varint. An id of 0 is never
        /// written because it equals the default, an id of 5 takes one byte, and values of 128 or
        /// more take two or more bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint id {
            // The getter and setter only read and write the backing field, with no validation, so
            // any uint from 0 to uint.MaxValue is accepted.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// String fields start as string.Empty rather than null. A decoded object whose message
        /// lacked tag 2 still returns an empty string, because the setter is never called for an
        /// absent field.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// DefaultValue("") pairs with the empty initializer. An empty name is skipped when
        /// writing, and reading that message back restores the same empty string from the
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }

        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _intro = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string intro {
            get { return _intro; }
            set { _intro = value; }
        }

        private string _cast = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cast", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string cast {
            get { return _cast; }
            set { _cast = value; }
        }

        private string _actions = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"actions", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string actions {
            get { return _actions; }
            set { _actions = value; }
        }

        private uint _type;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }

        private uint _subtype;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"subtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint subtype {
            get { return _subtype; }
            set { _subtype = value; }
        }

        private uint _actiontype;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"actiontype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint actiontype {
            get { return _actiontype; }
            set { _actiontype = value; }
        }

        private string _sideeffect = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"sideeffect", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string sideeffect {
            get { return _sideeffect; }
            set { _sideeffect = value; }
        }
        private string _position = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string position {
            get { return _position; }
            set { _position = value; }
        }

        private uint _role;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint role {
            get { return _role; }
            set { _role = value; }
        }

        private uint _use_area;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"use_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint use_area {
            get { return _use_area; }
            set { _use_area = value; }
        }

        private uint _power;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint power {
            get { return _power; }
            set { _power = value; }
        }

        private uint _vigour;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"vigour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint vigour {
            get { return _vigour; }
            set { _vigour = value; }
        }

        private string _condition = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string condition {
            get { return _condition; }
            set { _condition = value; }
        }
        /// <summary>
        /// The list is created once and the field is readonly, and the property has no setter.
        /// protobuf-net therefore fills it by adding each decoded tag 17 item to this same
        /// instance. Decoding into an object that already holds items appends to them instead of
        /// replacing them.
        /// </summary>
        private readonly List<SkillUseDesc> _use_desc = new List<SkillUseDesc>();
        /// <summary>
        /// Repeated members carry no DefaultValue or IsRequired; an empty list writes nothing, so
        /// zero items and a missing field decode to the same empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"use_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SkillUseDesc> use_desc {
            get { return _use_desc; }
        }

        /// <summary>
        /// Same get-only list pattern as use_desc, holding DataConstruction items under tag 18.
        /// Code that needs a fresh set of items has to clear this list, since the property cannot
        /// be reassigned.
        /// </summary>
        private readonly List<DataConstruction> _equip_cond = new List<DataConstruction>();
        [global::ProtoBuf.ProtoMember(18, Name = @"equip_cond", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DataConstruction> equip_cond {
            get { return _equip_cond; }
        }

        private string _attrange = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"attrange", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string attrange {
            get { return _attrange; }
            set { _attrange = value; }
        }

        private string _switch = string.Empty;
        /// <summary>
        /// The C# keyword switch is escaped with @ so it can serve as a property name. The wire
        /// Name stays switch, and tag 20 is what the encoder actually uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"switch", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string @switch {
            get { return _switch; }
            set { _switch = value; }
        }

        private string _video = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"video", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string video {
            get { return _video; }
            set { _video = value; }
        }

        private string _group = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string group {
            get { return _group; }
            set { _group = value; }
        }

        private uint _front;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"front", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint front {
            get { return _front; }
            set { _front = value; }
        }

        private uint _skilltype;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"skilltype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint skilltype {
            get { return _skilltype; }
            set { _skilltype = value; }
        }

        private string _corps_ranking_unlock = string.Empty;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"corps_ranking_unlock", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string corps_ranking_unlock {
            get { return _corps_ranking_unlock; }
            set { _corps_ranking_unlock = value; }
        }

        /// <summary>
        /// maxlevel is only stored. Nothing in this class compares it with any level value, and an
        /// unset maxlevel reads as 0.
        /// </summary>
        private uint _maxlevel;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"maxlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint maxlevel {
            get { return _maxlevel; }
            set { _maxlevel = value; }
        }
        /// <summary>
        /// Holds fields from incoming data whose tags this class does not declare, for example a
        /// tag 27 member present in the bytes, so they survive a decode-then-encode round trip.
        /// Stays null until first needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface. The library
        /// passes createIfMissing true when it must store an unknown tag and false when it only
        /// needs existing extras, so an object without extras allocates nothing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            // Extensible.GetExtensionObject takes the field by ref so it can place a newly created
            // store in it on first demand and return the same one afterwards.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Four-member contract. Its tags 1 to 4 have the same names and types as the first four
    /// members of SkillLevelConfig. Bytes written from a SkillLevelConfig therefore decode here
    /// with id, level, consume and addn_attr filled, and tags 5 to 7 are kept in the extension
    /// object instead of being lost.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillUpConfig")]
    public class SkillUpConfig : IExtensible {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A level of 0 cannot be told apart on the wire from a missing level, because 0 is the
        /// default and is not written.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// A free-form string here. SkillSlotConfig.consume is a list and
        /// StoreRefreshConsumeConfig.consume is a number, so members with this name do not share a
        /// type across classes, and code moving values between them must convert explicitly.
        /// </summary>
        private string _consume = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string consume {
            get { return _consume; }
            set { _consume = value; }
        }
        private string _addn_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string addn_attr {
            get { return _addn_attr; }
            set { _addn_attr = value; }
        }
        /// <summary>
        /// Per-instance unknown-field store, lazily created through the interface method below, as
        /// in SkillAttrConfig.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Five tagged members, one of them a repeated list. The scalar members follow the
    /// optional-with-default pattern, and the list follows the get-only append pattern.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillSlotConfig")]
    public class SkillSlotConfig : IExtensible {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private string _condition = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string condition {
            get { return _condition; }
            set { _condition = value; }
        }

        private uint _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Readonly list filled by appending under tag 4. Decoding two messages into the same
        /// instance, as a merge does, leaves this list holding the items of both in arrival order.
        /// </summary>
        private readonly List<DataConstruction> _consume = new List<DataConstruction>();
        [global::ProtoBuf.ProtoMember(4, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DataConstruction> consume {
            get { return _consume; }
        }

        /// <summary>
        /// Nothing in this class sorts or compares by open_sort. An unset value reads as 0 and so
        /// is the lowest possible value.
        /// </summary>
        private uint _open_sort;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"open_sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint open_sort {
            get { return _open_sort; }
            set { _open_sort = value; }
        }
        /// <summary>
        /// Unknown tags read into a SkillSlotConfig land here and are written back out on the next
        /// encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Extends the SkillUpConfig layout with tags 5 to 7. A SkillUpConfig message decodes here
    /// cleanly, with stama and weight left at 0 and special_parameter left empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SkillLevelConfig")]
    public class SkillLevelConfig : IExtensible {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }

        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }

        private string _consume = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string consume {
            get { return _consume; }
            set { _consume = value; }
        }

        private string _addn_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string addn_attr {
            get { return _addn_attr; }
            set { _addn_attr = value; }
        }

        /// <summary>
        /// Default 0 like the other counters. A row whose stama is 0 and one that never set it
        /// encode to the same bytes.
        /// </summary>
        private uint _stama;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stama", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint stama {
            get { return _stama; }
            set { _stama = value; }
        }

        /// <summary>
        /// No range check: anything from 0 to uint.MaxValue is accepted and written, the largest
        /// value needing five varint bytes.
        /// </summary>
        private uint _weight;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint weight {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// Kept as raw text. No parsing or format check happens in this class, and an empty value
        /// is omitted on write.
        /// </summary>
        private string _special_parameter = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"special_parameter", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string special_parameter {
            get { return _special_parameter; }
            set { _special_parameter = value; }
        }
        /// <summary>
        /// Lazily created unknown-field store, null until the first unknown tag is read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// The largest contract in the file, with 28 tagged members numbered 1 to 28. Every member
    /// except discount is a uint or a string, and discount is the only floating-point member in any
    /// class here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StoreGoodsConfig")]
    public class StoreGoodsConfig : IExtensible {
        private uint _store_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"store_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint store_id {
            get { return _store_id; }
            set { _store_id = value; }
        }

        /// <summary>
        /// apply_min_level and apply_max_level are linked by name only; nothing here checks that
        /// the minimum is not above the maximum. Both default to 0, so a row that sets neither
        /// decodes with min 0 and max 0.
        /// </summary>
        private uint _apply_min_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"apply_min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint apply_min_level {
            get { return _apply_min_level; }
            set { _apply_min_level = value; }
        }

        private uint _apply_max_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"apply_max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint apply_max_level {
            get { return _apply_max_level; }
            set { _apply_max_level = value; }
        }

        private uint _weight;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint weight {
            get { return _weight; }
            set { _weight = value; }
        }

        private uint _goods_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint goods_id {
            get { return _goods_id; }
            set { _goods_id = value; }
        }

        private uint _odds;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint odds {
            get { return _odds; }
            set { _odds = value; }
        }

        /// <summary>
        /// num_min and num_max are independent fields with no enforced order. A row with num_min 5
        /// and num_max 3 is stored and written exactly as given.
        /// </summary>
        private uint _num_min;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"num_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint num_min {
            get { return _num_min; }
            set { _num_min = value; }
        }

        private uint _num_max;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"num_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint num_max {
            get { return _num_max; }
            set { _num_max = value; }
        }

        private uint _consume_type;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint consume_type {
            get { return _consume_type; }
            set { _consume_type = value; }
        }

        private uint _price;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint price {
            get { return _price; }
            set { _price = value; }
        }

        private uint _is_sell;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"is_sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint is_sell {
            get { return _is_sell; }
            set { _is_sell = value; }
        }

        /// <summary>
        /// Dates in this class are strings, not timestamps. No format is imposed or parsed here,
        /// and an empty value is simply omitted when encoding.
        /// </summary>
        private string _limit_date = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"limit_date", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string limit_date {
            get { return _limit_date; }
            set { _limit_date = value; }
        }

        /// <summary>
        /// A double with default 0d. A discount of exactly 0 is not written, and any other value,
        /// such as a fraction like 0.8, is carried as given.
        /// </summary>
        private double _discount;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0d)]
        public double discount {
            get { return _discount; }
            set { _discount = value; }
        }

        /// <summary>
        /// daily_limit, week_limit, month_limit and forever_limit are four separate counters at
        /// tags 14, 19, 20 and 15. The tag order does not follow the period order, so a new limit
        /// must take an unused tag rather than fit in between.
        /// </summary>
        private uint _daily_limit;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"daily_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint daily_limit {
            get { return _daily_limit; }
            set { _daily_limit = value; }
        }

        private uint _forever_limit;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"forever_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint forever_limit {
            get { return _forever_limit; }
            set { _forever_limit = value; }
        }

        private string _start_date = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"start_date", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string start_date {
            get { return _start_date; }
            set { _start_date = value; }
        }

        /// <summary>
        /// start_discount and end_discount are strings while discount is a double, so they cannot
        /// be compared with discount without parsing first.
        /// </summary>
        private string _start_discount = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"start_discount", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string start_discount {
            get { return _start_discount; }
            set { _start_discount = value; }
        }

        private string _end_discount = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"end_discount", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string end_discount {
            get { return _end_discount; }
            set { _end_discount = value; }
        }

        private uint _week_limit;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"week_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint week_limit {
            get { return _week_limit; }
            set { _week_limit = value; }
        }

        private uint _month_limit;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"month_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint month_limit {
            get { return _month_limit; }
            set { _month_limit = value; }
        }

        private uint _corps_level;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"corps_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint corps_level {
            get { return _corps_level; }
            set { _corps_level = value; }
        }

        private string _corps_last_rank = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"corps_last_rank", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string corps_last_rank {
            get { return _corps_last_rank; }
            set { _corps_last_rank = value; }
        }

        private uint _goods_type;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"goods_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint goods_type {
            get { return _goods_type; }
            set { _goods_type = value; }
        }

        private uint _num_limit;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"num_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint num_limit {
            get { return _num_limit; }
            set { _num_limit = value; }
        }

        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }

        private uint _index;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint index {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// need_viplevel at tag 27 and vip_level at tag 28 are separate members; setting one leaves
        /// the other unchanged.
        /// </summary>
        private uint _need_viplevel;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"need_viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint need_viplevel {
            get { return _need_viplevel; }
            set { _need_viplevel = value; }
        }

        private uint _vip_level;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint vip_level {
            get { return _vip_level; }
            set { _vip_level = value; }
        }
        /// <summary>
        /// Unknown-field store shared by nothing else; each StoreGoodsConfig instance keeps its own
        /// extras.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Four uint members. store_id at tag 1 has the same name, tag and type as
    /// StoreGoodsConfig.store_id, so values from the two classes compare directly without
    /// conversion.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StoreRefreshConsumeConfig")]
    public class StoreRefreshConsumeConfig : IExtensible {
        private uint _store_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"store_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint store_id {
            get { return _store_id; }
            set { _store_id = value; }
        }

        /// <summary>
        /// 0 is the default and is omitted when written, so a row for times 0 carries only its
        /// other non-zero members.
        /// </summary>
        private uint _times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint times {
            get { return _times; }
            set { _times = value; }
        }

        private uint _consume_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint consume_type {
            get { return _consume_type; }
            set { _consume_type = value; }
        }

        /// <summary>
        /// Here consume is a number encoded as a varint, unlike the string and list members of the
        /// same name in the skill classes.
        /// </summary>
        private uint _consume;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint consume {
            get { return _consume; }
            set { _consume = value; }
        }
        /// <summary>
        /// Lazily created store for tags beyond 4 found in incoming data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Five uint members and no strings or lists, so every absent value decodes to 0. A message
    /// with only times 3 and diamond_need 50 yields value_get 0, level_min 0 and level_max 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BaseDataBuyConfig")]
    public class BaseDataBuyConfig : IExtensible {
        private uint _times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint times {
            get { return _times; }
            set { _times = value; }
        }

        private uint _diamond_need;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamond_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint diamond_need {
            get { return _diamond_need; }
            set { _diamond_need = value; }
        }

        private uint _value_get;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"value_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint value_get {
            get { return _value_get; }
            set { _value_get = value; }
        }

        /// <summary>
        /// No order between level_min and level_max is enforced; both are stored as received.
        /// </summary>
        private uint _level_min;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint level_min {
            get { return _level_min; }
            set { _level_min = value; }
        }

        private uint _level_max;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint level_max {
            get { return _level_max; }
            set { _level_max = value; }
        }
        /// <summary>
        /// Same lazy extension pattern as the other classes; stays null for messages with only
        /// known tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Smallest contract here: two uint members at tags 1 and 2. An instance with both values 0
    /// encodes to zero bytes, and decoding zero bytes gives back an instance with both values 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TaskConditionInfo")]
    public class TaskConditionInfo : IExtensible {
        /// <summary>
        /// condition_id and condition_value are independent. Nothing here checks that an id has a
        /// value, or that a value has an id.
        /// </summary>
        private uint _condition_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint condition_id {
            get { return _condition_id; }
            set { _condition_id = value; }
        }

        private uint _condition_value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"condition_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((uint)0)]
        public uint condition_value {
            get { return _condition_value; }
            set { _condition_value = value; }
        }
        /// <summary>
        /// Holds unknown tags, for example a tag 3 present in the data, so they are written back
        /// out with this instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
