/*
 * Defines the protobuf-net message for one corps record, a flat set of tagged ids, counters,
 * times, strings and flags plus three nested messages (CorpsExtraInfo, ChampionShipInfo,
 * ChampionRecordsInfo). Each property reads and writes one private field and has no logic of its
 * own; the ProtoMember tag number, not the property name, decides where a value sits on the wire.
 * Scalar and string members declare a default, so protobuf-net leaves them out of the output when
 * they hold it. Any field whose tag is not declared here is kept in the extension object and
 * written back out on re-serialization.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"CorpsData")]
  public partial class CorpsData : IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it creates an instance during
    /// reading. The field initializers run as part of it, so any field absent from the incoming
    /// bytes reads as 0, an empty string or null.
    /// </summary>
    public CorpsData() {}
    
    private uint _id;
    /// <summary>
    /// Tag 1 is the member's identity in the encoded bytes. Renaming the property leaves the format
    /// unchanged, but renumbering it stops existing peers from reading the value. TwosComplement
    /// writes the uint as a plain varint: 100 takes one byte and 300 takes two. Because the
    /// declared default is 0, an id of 0 is not written at all, so a reader cannot tell an explicit
    /// 0 from an absent field.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, so a freshly built or decoded object never
    /// yields null here unless a caller assigns it. A null value is simply not written.
    /// </summary>
    private string _captain_id = "";
    /// <summary>
    /// Strings use the Default format, which is length-prefixed UTF-8. With the declared default
    /// "", an empty captain_id is also omitted from the output.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"captain_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string captain_id
    {
      get { return _captain_id; }
      set { _captain_id = value; }
    }
    private string _name = "";
    [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _grade = default(uint);
    [ProtoMember(4, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    private uint _party_times = default(uint);
    [ProtoMember(5, IsRequired = false, Name = @"party_times", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint party_times
    {
      get { return _party_times; }
      set { _party_times = value; }
    }
    private uint _party_win_times = default(uint);
    [ProtoMember(6, IsRequired = false, Name = @"party_win_times", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint party_win_times
    {
      get { return _party_win_times; }
      set { _party_win_times = value; }
    }
    private uint _icon = default(uint);
    [ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _notice = "";
    [ProtoMember(8, IsRequired = false, Name = @"notice", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    private uint _group_id = default(uint);
    [ProtoMember(9, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint group_id
    {
      get { return _group_id; }
      set { _group_id = value; }
    }
    /// <summary>
    /// state is stored as a bare uint. Nothing in this class limits its range, so any 32-bit value
    /// round-trips unchanged.
    /// </summary>
    private uint _state = default(uint);
    [ProtoMember(10, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// The time members from here on are plain uints with default 0. A time of 0 is never written
    /// and reads back as 0 when absent.
    /// </summary>
    private uint _start_prepare_time = default(uint);
    [ProtoMember(11, IsRequired = false, Name = @"start_prepare_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint start_prepare_time
    {
      get { return _start_prepare_time; }
      set { _start_prepare_time = value; }
    }
    private uint _max_count = default(uint);
    [ProtoMember(12, IsRequired = false, Name = @"max_count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint max_count
    {
      get { return _max_count; }
      set { _max_count = value; }
    }
    private uint _cur_count = default(uint);
    [ProtoMember(13, IsRequired = false, Name = @"cur_count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_count
    {
      get { return _cur_count; }
      set { _cur_count = value; }
    }
    private uint _last_race_time = default(uint);
    [ProtoMember(14, IsRequired = false, Name = @"last_race_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint last_race_time
    {
      get { return _last_race_time; }
      set { _last_race_time = value; }
    }
    private uint _grade_up_time = default(uint);
    [ProtoMember(15, IsRequired = false, Name = @"grade_up_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint grade_up_time
    {
      get { return _grade_up_time; }
      set { _grade_up_time = value; }
    }
    private uint _change_notice_time = default(uint);
    [ProtoMember(16, IsRequired = false, Name = @"change_notice_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint change_notice_time
    {
      get { return _change_notice_time; }
      set { _change_notice_time = value; }
    }
    private uint _limit_level = default(uint);
    [ProtoMember(17, IsRequired = false, Name = @"limit_level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_level
    {
      get { return _limit_level; }
      set { _limit_level = value; }
    }
    private uint _limit_grade = default(uint);
    [ProtoMember(18, IsRequired = false, Name = @"limit_grade", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_grade
    {
      get { return _limit_grade; }
      set { _limit_grade = value; }
    }
    /// <summary>
    /// is_accept_apply and is_need_judge carry flag-style names but are uints, so values other than
    /// 0 and 1 are accepted and preserved. Only 0 is omitted on the wire.
    /// </summary>
    private uint _is_accept_apply = default(uint);
    [ProtoMember(19, IsRequired = false, Name = @"is_accept_apply", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint is_accept_apply
    {
      get { return _is_accept_apply; }
      set { _is_accept_apply = value; }
    }
    private uint _is_need_judge = default(uint);
    [ProtoMember(20, IsRequired = false, Name = @"is_need_judge", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint is_need_judge
    {
      get { return _is_need_judge; }
      set { _is_need_judge = value; }
    }
    /// <summary>
    /// Starts as null and is written only once assigned. It travels as a length-delimited nested
    /// CorpsExtraInfo under tag 21, so code that reads it must check for null before touching its
    /// lists. When protobuf-net reads into an existing object that already has extra_info, it
    /// merges into that instance instead of replacing it.
    /// </summary>
    private CorpsExtraInfo _extra_info = null;
    [ProtoMember(21, IsRequired = false, Name = @"extra_info", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public CorpsExtraInfo extra_info
    {
      get { return _extra_info; }
      set { _extra_info = value; }
    }
    private uint _change_icon_time = default(uint);
    [ProtoMember(22, IsRequired = false, Name = @"change_icon_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint change_icon_time
    {
      get { return _change_icon_time; }
      set { _change_icon_time = value; }
    }
    private uint _dissolve_start_time = default(uint);
    [ProtoMember(23, IsRequired = false, Name = @"dissolve_start_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint dissolve_start_time
    {
      get { return _dissolve_start_time; }
      set { _dissolve_start_time = value; }
    }
    /// <summary>
    /// last_grade is the only signed member in this class.
    /// </summary>
    private int _last_grade = default(int);
    /// <summary>
    /// With TwosComplement, a negative int is sign-extended to 64 bits before varint encoding. For
    /// example, -1 costs ten bytes while 5 costs one. Changing the format to ZigZag would alter the
    /// encoding and break reading by peers that use this tag layout.
    /// </summary>
    [ProtoMember(24, IsRequired = false, Name = @"last_grade", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int last_grade
    {
      get { return _last_grade; }
      set { _last_grade = value; }
    }
    private string _group_key = "";
    [ProtoMember(25, IsRequired = false, Name = @"group_key", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string group_key
    {
      get { return _group_key; }
      set { _group_key = value; }
    }
    private string _group_openid = "";
    [ProtoMember(26, IsRequired = false, Name = @"group_openid", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string group_openid
    {
      get { return _group_openid; }
      set { _group_openid = value; }
    }
    private uint _last_corps_id = default(uint);
    [ProtoMember(27, IsRequired = false, Name = @"last_corps_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint last_corps_id
    {
      get { return _last_corps_id; }
      set { _last_corps_id = value; }
    }
    private uint _level = default(uint);
    [ProtoMember(28, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _exp = default(uint);
    [ProtoMember(29, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// Like extra_info, this nested message defaults to null and is written only when set.
    /// </summary>
    private ChampionShipInfo _champship_info = null;
    [ProtoMember(30, IsRequired = false, Name = @"champship_info", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ChampionShipInfo champship_info
    {
      get { return _champship_info; }
      set { _champship_info = value; }
    }
    private ChampionRecordsInfo _champship_records = null;
    /// <summary>
    /// Tag 31 holds a separate ChampionRecordsInfo message, distinct from the ChampionShipInfo
    /// under tag 30. The two are encoded independently and either may be null.
    /// </summary>
    [ProtoMember(31, IsRequired = false, Name = @"champship_records", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public ChampionRecordsInfo champship_records
    {
      get { return _champship_records; }
      set { _champship_records = value; }
    }
    /// <summary>
    /// Holds fields that arrive with tags this class does not declare, so they survive a read and
    /// re-write. It stays null until protobuf-net requests it with createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this out of the public surface.
    /// Extensible.GetExtensionObject creates the store on demand and caches it in the ref field, so
    /// later calls reuse the same object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
