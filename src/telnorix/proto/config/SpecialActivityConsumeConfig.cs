/*
 * Describes one row of four optional fields as a protobuf-net contract: the numeric id and goal as
 * varints, and goods and trade as raw strings. The properties only store values, and the strings
 * are not parsed here. Zero and empty values are left off the wire.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //特殊活动消费配置
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialActivityConsumeConfig")]
    public class SpecialActivityConsumeConfig : global::ProtoBuf.IExtensible
    {
        public SpecialActivityConsumeConfig() { }

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// goods starts empty rather than null; any structure packed into the string must be split
        /// by the caller.
        /// </summary>
        private string _goods = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goods
        {
            get { return _goods; }
            set { _goods = value; }
        }
        private uint _goal = default(uint);

        /// <summary>
        /// goal is an unchecked uint; zero is both the default and a value that is never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goal
        {
            get { return _goal; }
            set { _goal = value; }
        }
        private string _trade = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"trade", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string trade
        {
            get { return _trade; }
            set { _trade = value; }
        }

        /// <summary>
        /// Keeps fields that are unknown when reading, so re-encoding preserves them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
