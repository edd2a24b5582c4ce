/*
 * Describes one robot entry for a ranking as a protobuf-net message of sixteen optional fields.
 * ranking and level come first at tags 1 and 2. Three slots then repeat the same four-field group
 * (role, star, quality, aptitude) at tags 3 to 6, 7 to 10 and 11 to 14. AI and modify close the
 * message at tags 15 and 16. Each property is a plain get/set over a backing field, and no slot
 * has to be filled.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingRobotConfig")]
    public class QualifyingRobotConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingRobotConfig() {}
        
        /// <summary>
        /// ranking is a string while level is a uint. An empty ranking and a level of 0 are both
        /// left off the wire.
        /// </summary>
        private string _ranking = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// A slot whose role string is empty still writes its star, quality and aptitude if they
        /// hold non-default values. The class does not clear or check a slot as a whole.
        /// </summary>
        private string _role1 = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string role1
        {
            get { return _role1; }
            set { _role1 = value; }
        }
        /// <summary>
        /// Star and quality values are stored exactly as given. Being uint, they cannot hold a
        /// negative value, and 0 is the omitted default.
        /// </summary>
        private uint _star1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star1
        {
            get { return _star1; }
            set { _star1 = value; }
        }
        private uint _quality1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality1
        {
            get { return _quality1; }
            set { _quality1 = value; }
        }
        /// <summary>
        /// aptitude is a string, so it is written as length-prefixed UTF-8 text. Its key byte is (6
        /// &lt;&lt; 3) | 2 = 0x32 for tag 6.
        /// </summary>
        private string _aptitude1 = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"aptitude1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string aptitude1
        {
            get { return _aptitude1; }
            set { _aptitude1 = value; }
        }
        /// <summary>
        /// role2 begins the second slot. Its tags are the first slot's tags plus four, so role2 is
        /// tag 7, star2 is tag 8, and so on.
        /// </summary>
        private string _role2 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"role2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string role2
        {
            get { return _role2; }
            set { _role2 = value; }
        }
        private uint _star2;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"star2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star2
        {
            get { return _star2; }
            set { _star2 = value; }
        }
        private uint _quality2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"quality2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality2
        {
            get { return _quality2; }
            set { _quality2 = value; }
        }
        private string _aptitude2 = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"aptitude2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string aptitude2
        {
            get { return _aptitude2; }
            set { _aptitude2 = value; }
        }
        /// <summary>
        /// The third slot is at tags 11 to 14. Decoders match fields by tag number, so reordering
        /// these declarations would not change the wire format, but changing a tag would.
        /// </summary>
        private string _role3 = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"role3", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string role3
        {
            get { return _role3; }
            set { _role3 = value; }
        }
        private uint _star3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"star3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star3
        {
            get { return _star3; }
            set { _star3 = value; }
        }
        private uint _quality3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"quality3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality3
        {
            get { return _quality3; }
            set { _quality3 = value; }
        }
        private string _aptitude3 = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"aptitude3", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string aptitude3
        {
            get { return _aptitude3; }
            set { _aptitude3 = value; }
        }
        private uint _AI;
        /// <summary>
        /// AI is a uint at tag 15, the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 =
        /// 120.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"AI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AI
        {
            get { return _AI; }
            set { _AI = value; }
        }
        private string _modify = string.Empty;
        /// <summary>
        /// modify at tag 16 needs a two-byte key. (16 &lt;&lt; 3) | 2 = 130 is above 127, so the
        /// key spills into a second varint byte and becomes 0x82 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"modify", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string modify
        {
            get { return _modify; }
            set { _modify = value; }
        }
        /// <summary>
        /// Holds any tags above 16 met while reading, so a message carrying extra fields keeps them
        /// across a read and a write through this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
