/*
 * Declares a protobuf-net message of twelve optional fields under tags 1 to 12, mixing varint
 * unsigned integers and length-delimited strings. Every tag is below 16, so each present field
 * costs a single key byte before its payload. Strings start empty and unsigned integers start at
 * zero, and values equal to those defaults are left out when writing. A string field that is
 * missing from the bytes therefore reads back as empty rather than null. Unknown tags are retained
 * through the extension object.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"QualifyingNewConfig")]
    public class QualifyingNewConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingNewConfig() {}

        /// <summary>
        /// Tag 1 varint. A score of 1000 encodes as key 08 followed by E8 07.
        /// </summary>
        private uint _score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// Length-delimited with key byte 0x12 (tag 2, wire type 2). A four-character ASCII value
        /// is written as 12 04 followed by its four UTF-8 bytes.
        /// </summary>
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private uint _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }

        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Stored independently of score. Nothing in this class relates the two values or checks
        /// their order.
        /// </summary>
        private uint _upgrade_score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"upgrade_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint upgrade_score
        {
            get { return _upgrade_score; }
            set { _upgrade_score = value; }
        }

        private uint _section;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint section
        {
            get { return _section; }
            set { _section = value; }
        }

        /// <summary>
        /// A zero here is never written and reads back as zero, so zero cannot be told apart from
        /// an unset value.
        /// </summary>
        private uint _mail_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mail_id
        {
            get { return _mail_id; }
            set { _mail_id = value; }
        }

        private uint _award_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_id
        {
            get { return _award_id; }
            set { _award_id = value; }
        }

        private string _award_icon = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"award_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string award_icon
        {
            get { return _award_icon; }
            set { _award_icon = value; }
        }

        /// <summary>
        /// Tag 10 gives key byte 0x50, still a single byte, since keys stay single-byte through tag
        /// 15.
        /// </summary>
        private uint _awardpack_id;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awardpack_id
        {
            get { return _awardpack_id; }
            set { _awardpack_id = value; }
        }

        private string _icon_small = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"icon_small", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon_small
        {
            get { return _icon_small; }
            set { _icon_small = value; }
        }

        /// <summary>
        /// This is the last declared tag, 12. An incoming field with any higher tag is not bound to
        /// a property and goes to the extension object instead.
        /// </summary>
        private uint _opponentAI;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"opponentAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opponentAI
        {
            get { return _opponentAI; }
            set { _opponentAI = value; }
        }

        /// <summary>
        /// Extensible.GetExtensionObject allocates this lazily when createIfMissing is true. With
        /// false it returns whatever is held, which may be null if no unknown fields were read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
