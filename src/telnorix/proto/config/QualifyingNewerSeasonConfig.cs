/*
 * Declares a protobuf-net message with one varint unsigned integer at tag 1 followed by eleven
 * strings at tags 2 to 12. Tags 1 to 3 carry the same types and formats as in
 * QualifyingNewSeasonConfig, so bytes holding only those three fields decode under either class.
 * Every string is raw text held without parsing. Each one starts as an empty string, so a missing
 * field reads back as empty, not null, and fields equal to their defaults are not written.
 */
using System;
using ProtoBuf;


namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"QualifyingNewerSeasonConfig")]
    public class QualifyingNewerSeasonConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor. protobuf-net creates instances through it before assigning
        /// the fields found on the wire.
        /// </summary>
        public QualifyingNewerSeasonConfig() {}

        /// <summary>
        /// Varint under key 08. Season 12 encodes as 08 0C.
        /// </summary>
        private uint _season;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint season
        {
            get { return _season; }
            set { _season = value; }
        }

        /// <summary>
        /// start_time and end_time are separate strings. This class applies no format, no parse
        /// step and no check that one precedes the other.
        /// </summary>
        private string _start_time = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private string _end_time = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }

        /// <summary>
        /// Tag 4, key 0x22. The text is copied through as given, whatever delimiters it uses.
        /// </summary>
        private string _season_award = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"season_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string season_award
        {
            get { return _season_award; }
            set { _season_award = value; }
        }

        private string _season_other_award = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"season_other_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string season_other_award
        {
            get { return _season_other_award; }
            set { _season_other_award = value; }
        }

        /// <summary>
        /// Tags 6 to 8 are plain strings with one-byte keys 0x32, 0x3A and 0x42.
        /// </summary>
        private string _role_show = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"role_show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_show
        {
            get { return _role_show; }
            set { _role_show = value; }
        }

        private string _bg_show = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bg_show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bg_show
        {
            get { return _bg_show; }
            set { _bg_show = value; }
        }

        private string _effect_show = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"effect_show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect_show
        {
            get { return _effect_show; }
            set { _effect_show = value; }
        }

        /// <summary>
        /// Another value kept as text, under tag 9, independent of start_time and end_time.
        /// </summary>
        private string _open_time = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"open_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }

        private string _role_name_show = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"role_name_show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_name_show
        {
            get { return _role_name_show; }
            set { _role_name_show = value; }
        }

        /// <summary>
        /// Text under tag 11 (key 0x5A). Any numeric content is not converted here, so callers
        /// receive the string exactly as read.
        /// </summary>
        private string _offset = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// Highest tag, 12, key 0x62. An empty scale is skipped on write and reads back as empty.
        /// </summary>
        private string _scale = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string scale
        {
            get { return _scale; }
            set { _scale = value; }
        }

        /// <summary>
        /// Stores fields with tags above 12 or otherwise undeclared. It is allocated lazily when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
