/*
 * Describes one icon row as a protobuf-net contract of four optional fields. The numeric id and
 * type are sent as varints, and icon and corps_ranking_unlock are sent as length-delimited text.
 * The properties only store values, and nothing here checks that the icon or unlock text is well
 * formed. Defaults of zero and empty are omitted on write, and unknown fields survive a round trip
 * through the extension object.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //战队图标配置数据结构
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CorpsIconConfig")]
    public class CorpsIconConfig : global::ProtoBuf.IExtensible
    {
        public CorpsIconConfig() { }

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _icon = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _type = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Kept as raw text, so any condition it holds must be parsed by the caller; an unset value
        /// reads back as empty rather than null.
        /// </summary>
        private string _corps_ranking_unlock = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"corps_ranking_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string corps_ranking_unlock
        {
            get { return _corps_ranking_unlock; }
            set { _corps_ranking_unlock = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
