/*
 * Describes one row of two optional unsigned fields, id and name, as a protobuf-net contract; both
 * are varints that default to zero, and unknown fields are kept in the extension object.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SceneConfig")]
    public class SceneConfig : global::ProtoBuf.IExtensible
    {
        public SceneConfig() { }

        private uint _id;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// name is a uint, not text, so it travels as a varint under key byte 0x10 and holds
        /// whatever number the source data gives.
        /// </summary>
        private uint _name = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name; }
            set { _name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
