/*
 * Holds one reward row as a protobuf-net message. A string level sits at tag 1, then winid with
 * value1 and loseid with value2 as uint fields at tags 2 to 5. The properties only store values,
 * and nothing ties value1 to winid or value2 to loseid beyond their tags.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingRewardConfig")]
    public class QualifyingRewardConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingRewardConfig() {}
        
        /// <summary>
        /// level is a string rather than a number. An empty level is not written and reads back as
        /// string.Empty.
        /// </summary>
        private string _level = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Tags 2 to 5 are all varints. For example, winid 1 at tag 2 encodes as the two bytes 0x10
        /// 0x01, while a 0 in any of them writes nothing.
        /// </summary>
        private uint _winid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint winid
        {
            get { return _winid; }
            set { _winid = value; }
        }
        private uint _value1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        private uint _loseid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loseid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint loseid
        {
            get { return _loseid; }
            set { _loseid = value; }
        }
        private uint _value2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
