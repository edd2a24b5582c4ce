/*
 * Declares a protobuf-net message of twenty-six optional fields under tags 1 to 26, mostly varint
 * unsigned integers and strings, plus one FixedSize float at tag 22. Tags 1 to 11 match the
 * members of QualifyingNewConfig in number, type and format, so bytes written for those tags
 * decode the same under either class. Tags 16 and above need a two-byte key, so each present field
 * there costs one byte more than the lower ones. Every member is optional, with a zero or empty
 * default that is skipped when writing.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"QualifyingNewerConfig")]
    public class QualifyingNewerConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingNewerConfig() {}

        /// <summary>
        /// Tag 1 varint. 65535 takes three payload bytes (FF FF 03) after key 08.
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
        /// Tag 2 string. An empty title is not written, so an empty title and a missing one read
        /// back identically.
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
        /// Held separately from score. The class does not compare the two or require one to exceed
        /// the other.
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

        private uint _mail_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mail_id
        {
            get { return _mail_id; }
            set { _mail_id = value; }
        }

        /// <summary>
        /// Tag 8 varint, key 0x40. It is independent of awardpack_id at tag 10, and no link between
        /// them is checked.
        /// </summary>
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
        /// Tag 10, key 0x50. A value of 0 is dropped on write, like every other zero default here.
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
        /// Tag 12 carries a varint unsigned integer here, as in QualifyingNewConfig. The same bytes
        /// decode into combo under this class and into opponentAI under that one.
        /// </summary>
        private uint _combo;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint combo
        {
            get { return _combo; }
            set { _combo = value; }
        }

        private string _icon_board = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"icon_board", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon_board
        {
            get { return _icon_board; }
            set { _icon_board = value; }
        }

        /// <summary>
        /// Tag 14, key byte 0x70. Values are independent of section, and no relation between the
        /// two is enforced here.
        /// </summary>
        private uint _sub_section;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"sub_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sub_section
        {
            get { return _sub_section; }
            set { _sub_section = value; }
        }

        /// <summary>
        /// Tag 15, key byte 0x78, is the last tag that still fits a one-byte key.
        /// </summary>
        private uint _team_ai;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"team_ai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint team_ai
        {
            get { return _team_ai; }
            set { _team_ai = value; }
        }

        /// <summary>
        /// This is the first member whose tag needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128,
        /// written as varint 80 01. Every present member from here on spends two key bytes.
        /// </summary>
        private uint _enemy_ai;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"enemy_ai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enemy_ai
        {
            get { return _enemy_ai; }
            set { _enemy_ai = value; }
        }

        /// <summary>
        /// Tag 17 string with key bytes 8A 01. Empty is the default and is skipped when writing.
        /// </summary>
        private string _sub_league_icon = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"sub_league_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sub_league_icon
        {
            get { return _sub_league_icon; }
            set { _sub_league_icon = value; }
        }

        /// <summary>
        /// Length-delimited string under tag 18, key bytes 92 01. Like every string member here, it
        /// starts as an empty string rather than null.
        /// </summary>
        private string _dan_word_effect = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"dan_word_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dan_word_effect
        {
            get { return _dan_word_effect; }
            set { _dan_word_effect = value; }
        }

        /// <summary>
        /// Varint under tag 19. The value is stored as given; the setter enforces no range of
        /// allowed values.
        /// </summary>
        private uint _show_rule;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"show_rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint show_rule
        {
            get { return _show_rule; }
            set { _show_rule = value; }
        }

        private uint _win_score;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"win_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_score
        {
            get { return _win_score; }
            set { _win_score = value; }
        }

        /// <summary>
        /// Unsigned like win_score, so both span 0 to 4294967295 and neither can hold a negative
        /// value.
        /// </summary>
        private uint _lose_score;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"lose_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lose_score
        {
            get { return _lose_score; }
            set { _lose_score = value; }
        }

        /// <summary>
        /// The only float in this message. FixedSize means key bytes B5 01 (tag 22, wire type 5)
        /// followed by four bytes, so a present value always costs six bytes.
        /// </summary>
        private float _beyond_percent;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"beyond_percent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float beyond_percent
        {
            get { return _beyond_percent; }
            set { _beyond_percent = value; }
        }

        /// <summary>
        /// Kept as a single string; any structure inside it is not split or checked by this class.
        /// </summary>
        private string _dan_effect_pos = string.Empty;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"dan_effect_pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dan_effect_pos
        {
            get { return _dan_effect_pos; }
            set { _dan_effect_pos = value; }
        }

        /// <summary>
        /// Tag 24 string with key bytes C2 01, stored verbatim like dan_effect_pos.
        /// </summary>
        private string _dan_effect_scale = string.Empty;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"dan_effect_scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dan_effect_scale
        {
            get { return _dan_effect_scale; }
            set { _dan_effect_scale = value; }
        }

        /// <summary>
        /// Tag 25 varint. Zero is omitted on write, so an instance read from bytes lacking tag 25
        /// reports zero.
        /// </summary>
        private uint _pre_limit;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"pre_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pre_limit
        {
            get { return _pre_limit; }
            set { _pre_limit = value; }
        }

        /// <summary>
        /// This is the highest declared tag, 26. Fields with higher or otherwise undeclared tags
        /// fall through to the extension object.
        /// </summary>
        private uint _year_awardpack;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"year_awardpack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint year_awardpack
        {
            get { return _year_awardpack; }
            set { _year_awardpack = value; }
        }

        /// <summary>
        /// Extension store for unknown fields. It is created on the first request with
        /// createIfMissing true and then reused.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
