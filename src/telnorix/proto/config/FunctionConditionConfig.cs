/*
 * Holds one function-condition row as a protobuf-net message with six optional fields: string id,
 * name, param, lock_tip and unlock_tip, and a uint type, at tags 1 to 6. Each public property
 * reads and writes a private backing field and checks nothing. protobuf-net fills and writes those
 * fields by tag number. Tags it does not recognise while reading are kept in the extension object,
 * so they are written back out.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionConditionConfig")]
    public class FunctionConditionConfig : global::ProtoBuf.IExtensible
    {
        public FunctionConditionConfig() {}
        
        /// <summary>
        /// Strings start as empty rather than null. With DefaultValue("") protobuf-net leaves an
        /// empty string off the wire, so an absent field and an empty one read back the same.
        /// </summary>
        private string _id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _type;
        /// <summary>
        /// TwosComplement on a uint is the plain varint encoding. A type of 0 equals the declared
        /// default and is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _param = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        private string _lock_tip = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lock_tip", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string lock_tip
        {
            get { return _lock_tip; }
            set { _lock_tip = value; }
        }
        private string _unlock_tip = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unlock_tip", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string unlock_tip
        {
            get { return _unlock_tip; }
            set { _unlock_tip = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
