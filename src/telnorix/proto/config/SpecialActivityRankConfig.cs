/*
 * Describes one row of four optional fields through a protobuf-net contract: id, rank and
 * award_pack as varints, and icon as text. The properties only store values, and nothing here
 * enforces unique or contiguous rank values, so duplicates or gaps load as written.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //特殊活动排行榜配置
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialActivityRankConfig")]
    public class SpecialActivityRankConfig : global::ProtoBuf.IExtensible
    {
        public SpecialActivityRankConfig() { }

        private uint _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _rank = default(uint);

        /// <summary>
        /// A rank of 0 equals the default and is not written, so a row with rank 0 and a row with
        /// no rank decode identically.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private uint _award_pack = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_pack
        {
            get { return _award_pack; }
            set { _award_pack = value; }
        }
        private string _icon = string.Empty;

        /// <summary>
        /// icon is stored as raw text and reads back as empty when unset, never null after
        /// construction.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Holds unknown fields across a read and write, so re-encoding keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
