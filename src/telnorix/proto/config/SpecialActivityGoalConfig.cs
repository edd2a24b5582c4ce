/*
 * Describes one row as a protobuf-net contract of six optional fields. Three are numbers sent as
 * varints: id, point and award_pack. The other three are strings sent as length-delimited text:
 * icon, righticon and effect. The properties hold values with no checks, so ordering rows by point
 * or resolving award_pack is left to the consumer. Zero and empty defaults are skipped on write,
 * and unknown fields survive through the extension object.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //特殊活动目标配置数据结构
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialActivityGoalConfig")]
    public class SpecialActivityGoalConfig : global::ProtoBuf.IExtensible
    {
        public SpecialActivityGoalConfig() { }

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _point = default(uint);

        /// <summary>
        /// point is a plain uint with no range check; a value of 0 equals the default and is not
        /// encoded.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint point
        {
            get { return _point; }
            set { _point = value; }
        }
        private uint _award_pack = default(uint);

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_pack
        {
            get { return _award_pack; }
            set { _award_pack = value; }
        }
        private string _icon = string.Empty;

        /// <summary>
        /// The three strings are stored as given, and an unset one reads back as empty, so callers
        /// should test for empty before using it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _righticon = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"righticon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string righticon
        {
            get { return _righticon; }
            set { _righticon = value; }
        }
        private string _effect = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string effect
        {
            get { return _effect; }
            set { _effect = value; }
        }
        /// <summary>
        /// Created lazily to hold unknown fields, so rows written with a wider schema round-trip
        /// intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
