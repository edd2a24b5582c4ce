/*
 * Defines two protobuf-net messages: NotifyWeekMatchConfig, which only wraps a repeated list of
 * WeekMatchConfigInfo, and WeekMatchConfigInfo itself, a flat record of 28 tagged fields. Scalars
 * are optional varints or strings that default to 0 or empty and are skipped at those values. The
 * three uint lists are get-only and filled in place on read. Tags run from 1 to 28 with no gaps,
 * and from tag 16 upward each field key needs two bytes instead of one.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 周赛配置信息
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyWeekMatchConfig")]
    public class NotifyWeekMatchConfig : global::ProtoBuf.IExtensible
    {
        public NotifyWeekMatchConfig() {}
        
        /// <summary>
        /// Never null. Each WeekMatchConfigInfo arrives as a separate length-delimited tag 1 record
        /// and is appended, so a notify with no entries encodes to zero bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeekMatchConfigInfo> _info = new global::System.Collections.Generic.List<WeekMatchConfigInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeekMatchConfigInfo> info
        {
            get { return _info; }
        }
  
        /// <summary>
        /// The same lazy unknown-field store as in WeekMatchConfigInfo, kept separately for each
        /// NotifyWeekMatchConfig instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// One config record. Every member is optional, so a record with only id set to 7 encodes as
    /// just 0x08 0x07.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchConfigInfo")]
    public class WeekMatchConfigInfo : global::ProtoBuf.IExtensible
    {
        public WeekMatchConfigInfo() {}
        
        /// <summary>
        /// A plain uint with no uniqueness check. If a list holds two records with the same id,
        /// both are kept, in order.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _league_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        /// <summary>
        /// match_type, like league_type above, costs one varint byte for values below 128 plus its
        /// key byte 0x18.
        /// </summary>
        private uint _match_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        /// <summary>
        /// name, icon and condition at tags 4 to 6 are strings in wire type 2, with keys 0x22, 0x2A
        /// and 0x32.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _condition = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        private uint _score_regular;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"score_regular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_regular
        {
            get { return _score_regular; }
            set { _score_regular = value; }
        }
        private uint _team_regular;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"team_regular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint team_regular
        {
            get { return _team_regular; }
            set { _team_regular = value; }
        }
        /// <summary>
        /// league_start and league_end are independent uints. Nothing here checks that start is not
        /// greater than end, so consumers cannot assume an ordered pair.
        /// </summary>
        private uint _league_start;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"league_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint league_start
        {
            get { return _league_start; }
            set { _league_start = value; }
        }
        private uint _league_end;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"league_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint league_end
        {
            get { return _league_end; }
            set { _league_end = value; }
        }
        /// <summary>
        /// Tag 11 varint. The largest value, 4294967295, needs five varint bytes.
        /// </summary>
        private uint _normal_day;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"normal_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint normal_day
        {
            get { return _normal_day; }
            set { _normal_day = value; }
        }
        /// <summary>
        /// A repeated uint that is not marked packed, so each element is written as its own key
        /// 0x60 plus a varint. Two starts cost at least four bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _normal_start = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(12, Name=@"normal_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> normal_start
        {
            get { return _normal_start; }
        }

        /// <summary>
        /// A separate list from normal_start. Nothing links the two lists or requires their lengths
        /// to match, so pairing them by index is up to the reader.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _normal_end = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(13, Name=@"normal_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> normal_end
        {
            get { return _normal_end; }
        }

        /// <summary>
        /// special_start and special_end at tags 14 and 15 are the last fields whose keys fit in
        /// one byte: 15 shifted left three bits is 120, below 128.
        /// </summary>
        private uint _special_start;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"special_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint special_start
        {
            get { return _special_start; }
            set { _special_start = value; }
        }
        private uint _special_end;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"special_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint special_end
        {
            get { return _special_end; }
            set { _special_end = value; }
        }
        /// <summary>
        /// Tag 16 is the first whose key needs two varint bytes: (16 &lt;&lt; 3) | 2 = 130, written
        /// as 0x82 0x01.
        /// </summary>
        private string _describe = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string describe
        {
            get { return _describe; }
            set { _describe = value; }
        }
        /// <summary>
        /// The scalar uints from here to tag 27 behave like the earlier ones: omitted at 0, and
        /// decoded as 0 when absent.
        /// </summary>
        private uint _awards_regular;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"awards_regular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awards_regular
        {
            get { return _awards_regular; }
            set { _awards_regular = value; }
        }
        private uint _scene;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scene
        {
            get { return _scene; }
            set { _scene = value; }
        }
        /// <summary>
        /// win_award and lose_award are separate tags, 19 and 20. A record may set either, both or
        /// neither, and each absent one reads as 0.
        /// </summary>
        private uint _win_award;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"win_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_award
        {
            get { return _win_award; }
            set { _win_award = value; }
        }
        private uint _lose_award;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"lose_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lose_award
        {
            get { return _lose_award; }
            set { _lose_award = value; }
        }
        private uint _refresh;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refresh
        {
            get { return _refresh; }
            set { _refresh = value; }
        }
        /// <summary>
        /// rule_id is a string, not a number, so its key at tag 22 uses wire type 2: (22 &lt;&lt;
        /// 3) | 2 = 178, written as 0xB2 0x01.
        /// </summary>
        private string _rule_id = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"rule_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rule_id
        {
            get { return _rule_id; }
            set { _rule_id = value; }
        }
        /// <summary>
        /// The third repeated uint list, unpacked like normal_start. Duplicates and order are kept
        /// as received, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _task_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(23, Name=@"task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> task_id
        {
            get { return _task_id; }
        }

        private uint _ticket;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ticket
        {
            get { return _ticket; }
            set { _ticket = value; }
        }
        /// <summary>
        /// Stored as any string; the class neither parses it nor checks its format.
        /// </summary>
        private string _watch_url = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"watch_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string watch_url
        {
            get { return _watch_url; }
            set { _watch_url = value; }
        }
        /// <summary>
        /// show_start and show_end at tags 26 and 27 form a second independent pair alongside
        /// league_start and league_end. As with that pair, no check ties start to end.
        /// </summary>
        private uint _show_start;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"show_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint show_start
        {
            get { return _show_start; }
            set { _show_start = value; }
        }
        private uint _show_end;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"show_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint show_end
        {
            get { return _show_end; }
            set { _show_end = value; }
        }
        /// <summary>
        /// The last declared tag. Its key is (28 &lt;&lt; 3) | 2 = 226, sent as 0xE2 0x01, and any
        /// tag above 28 that a peer sends lands in the extension object below.
        /// </summary>
        private string _outsideicon = "";
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"outsideicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string outsideicon
        {
            get { return _outsideicon; }
            set { _outsideicon = value; }
        }
        /// <summary>
        /// Created lazily through the ref parameter the first time protobuf-net needs to store an
        /// unknown tag. It stays null for records that contain only tags 1 to 28.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
