/*
 * Describes one VIP goods entry as a protobuf-net message of fifteen fields. These are uint
 * amounts such as recharge, recharge_usd, diamond, ext_diamond and present_diamond; display
 * strings such as name, des, intro, first_intro and icon; the identifier strings ios_pid and
 * channel_id; and a repeated awards list. Scalars are plain get/set properties whose empty or zero
 * defaults are left off the wire. awards is a fixed list that deserialization appends to. Nothing
 * here computes a total or checks one amount against another.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipGoodsConfig")]
    public class VipGoodsConfig : global::ProtoBuf.IExtensible
    {
        public VipGoodsConfig() {}
        
        /// <summary>
        /// id is a uint here, unlike the string id in FunctionConditionConfig. An id of 0 is not
        /// written and reads back as 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// recharge and recharge_usd are separate fields at tags 2 and 12. The class does not
        /// convert between them, so each must be set on its own.
        /// </summary>
        private uint _recharge;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        private uint _diamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// diamond, ext_diamond and present_diamond are independent uint fields at tags 3, 4 and
        /// 15. For example, ext_diamond 1000 encodes as 0x20 0xE8 0x07.
        /// </summary>
        private uint _ext_diamond;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ext_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ext_diamond
        {
            get { return _ext_diamond; }
            set { _ext_diamond = value; }
        }
        private string _first_intro = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"first_intro", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string first_intro
        {
            get { return _first_intro; }
            set { _first_intro = value; }
        }
        private string _intro = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        /// <summary>
        /// recommend is a uint, not a bool, so any value is kept as given.
        /// </summary>
        private uint _recommend;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint recommend
        {
            get { return _recommend; }
            set { _recommend = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _des = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        /// <summary>
        /// ios_pid and channel_id are opaque strings to this class. An empty one is omitted on
        /// write.
        /// </summary>
        private string _ios_pid = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ios_pid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ios_pid
        {
            get { return _ios_pid; }
            set { _ios_pid = value; }
        }
        private uint _recharge_usd;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"recharge_usd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint recharge_usd
        {
            get { return _recharge_usd; }
            set { _recharge_usd = value; }
        }
        private string _channel_id = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }
        /// <summary>
        /// awards sits at tag 14 between scalar fields. protobuf-net writes members in tag order,
        /// so it goes out after channel_id and before present_diamond.
        /// </summary>
        private readonly List<DataConstruction> _awards = new List<DataConstruction>();
        /// <summary>
        /// The list has no setter and is never null. Deserializing into an instance that already
        /// holds awards appends the decoded entries after the existing ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DataConstruction> awards
        {
            get { return _awards; }
        }
    
        /// <summary>
        /// present_diamond at tag 15 is the last tag with a one-byte key, (15 &lt;&lt; 3) | 0 =
        /// 0x78. A value of 50 encodes as 0x78 0x32.
        /// </summary>
        private uint _present_diamond;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"present_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint present_diamond
        {
            get { return _present_diamond; }
            set { _present_diamond = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
