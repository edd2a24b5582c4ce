/*
 * Pairs a time string with a uint hp in a protobuf-net message at tags 1 and 2, both optional. The
 * time text is stored as given and is never parsed here.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PresentHpConfig")]
    public class PresentHpConfig : global::ProtoBuf.IExtensible
    {
        public PresentHpConfig() {}
        
        private string _time = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// An hp of 0 matches the declared default, so it is left off the wire. It reads back as 0
        /// from any message that lacks tag 2.
        /// </summary>
        private uint _hp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
