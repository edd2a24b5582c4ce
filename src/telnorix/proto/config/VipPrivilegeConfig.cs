/*
 * Holds one VIP level's privileges as a protobuf-net message. It has uint level, consume,
 * weeklyAward, levelupAward, gift, ori_gift_price, gift_price and append_sign at tags 1 to 8, and
 * a string unlock at tag 9. The properties are bare get/set wrappers, so no link between level and
 * consume is kept or derived here.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipPrivilegeConfig")]
    public class VipPrivilegeConfig : global::ProtoBuf.IExtensible
    {
        public VipPrivilegeConfig() {}
        
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _consume;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume
        {
            get { return _consume; }
            set { _consume = value; }
        }
        /// <summary>
        /// unlock is declared third but carries tag 9. protobuf-net matches and orders fields by
        /// tag, so on the wire it follows append_sign. Moving the declaration changes nothing, but
        /// changing the number 9 would stop existing messages from filling this field.
        /// </summary>
        private string _unlock = string.Empty;
        /// <summary>
        /// Being a string, unlock uses wire type 2. Its key byte is (9 &lt;&lt; 3) | 2 = 0x4A,
        /// followed by the byte length and then the text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unlock", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string unlock
        {
            get { return _unlock; }
            set { _unlock = value; }
        }
        private uint _weeklyAward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weeklyAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weeklyAward
        {
            get { return _weeklyAward; }
            set { _weeklyAward = value; }
        }
        private uint _levelupAward;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelupAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint levelupAward
        {
            get { return _levelupAward; }
            set { _levelupAward = value; }
        }
        private uint _gift;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gift
        {
            get { return _gift; }
            set { _gift = value; }
        }
        /// <summary>
        /// ori_gift_price and gift_price are two independent uints at tags 6 and 7. The class
        /// neither requires gift_price to be below ori_gift_price nor derives one from the other.
        /// </summary>
        private uint _ori_gift_price;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ori_gift_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ori_gift_price
        {
            get { return _ori_gift_price; }
            set { _ori_gift_price = value; }
        }
        private uint _gift_price;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gift_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gift_price
        {
            get { return _gift_price; }
            set { _gift_price = value; }
        }
        /// <summary>
        /// append_sign is a uint, not a bool, and is stored as given. 0 is the default and is not
        /// written.
        /// </summary>
        private uint _append_sign;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"append_sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint append_sign
        {
            get { return _append_sign; }
            set { _append_sign = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
