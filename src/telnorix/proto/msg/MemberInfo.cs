/*
 * Defines the protobuf-net message for one person's record, used by CorpsExtraInfo for both
 * members and apply_list. It holds string identifiers and display values, uint levels, times and
 * scores, and uint flags. Every property only wraps a private field, and each member carries a
 * declared default, so a zero number or an empty string is left out of the output. Tag numbering
 * skips 11, and anything sent under that tag lands in the extension object rather than a property.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"MemberInfo")]
  public partial class MemberInfo : IExtensible
  {
    /// <summary>
    /// The field initializers run here during reading, so absent string fields come back as "" and
    /// absent numbers as 0.
    /// </summary>
    public MemberInfo() {}
    
    /// <summary>
    /// acc_id and open_id are separate tag-1 and tag-3 strings. An empty value is not written, so a
    /// record with no acc_id decodes with "" rather than null.
    /// </summary>
    private string _acc_id = "";
    [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _name = "";
    [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// open_id is independent of acc_id on the wire, and nothing here keeps the two consistent.
    /// </summary>
    private string _open_id = "";
    [ProtoMember(3, IsRequired = false, Name = @"open_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    /// <summary>
    /// Like CorpsData.state, this is an unchecked uint, so any 32-bit value round-trips.
    /// </summary>
    private uint _state = default(uint);
    [ProtoMember(4, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }
    private uint _grade = default(uint);
    [ProtoMember(5, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    private uint _position = default(uint);
    [ProtoMember(6, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint position
    {
      get { return _position; }
      set { _position = value; }
    }
    private uint _level = default(uint);
    [ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _vip_level = default(uint);
    [ProtoMember(8, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// icon is a string here but a uint in CorpsData. Copying between the two requires a conversion
    /// that this class does not provide.
    /// </summary>
    private string _icon = "";
    [ProtoMember(9, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// plat_id (tag 10) and platform_id (tag 15) are distinct members. Setting one leaves the other
    /// at its own value, and each is written only when nonzero.
    /// </summary>
    private uint _plat_id = default(uint);
    [ProtoMember(10, IsRequired = false, Name = @"plat_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint plat_id
    {
      get { return _plat_id; }
      set { _plat_id = value; }
    }
    /// <summary>
    /// Numbering jumps from tag 10 to tag 12 here. A tag-11 field in the input binds to no property
    /// and is kept by the extension object instead.
    /// </summary>
    private uint _logout_time = default(uint);
    [ProtoMember(12, IsRequired = false, Name = @"logout_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint logout_time
    {
      get { return _logout_time; }
      set { _logout_time = value; }
    }
    /// <summary>
    /// sex is a bare uint. With default 0, a value of 0 is indistinguishable on the wire from one
    /// that was never set.
    /// </summary>
    private uint _sex = default(uint);
    [ProtoMember(13, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// icon_frame follows the string rules above: length-prefixed UTF-8, omitted when empty.
    /// </summary>
    private string _icon_frame = "";
    [ProtoMember(14, IsRequired = false, Name = @"icon_frame", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string icon_frame
    {
      get { return _icon_frame; }
      set { _icon_frame = value; }
    }
    private uint _platform_id = default(uint);
    [ProtoMember(15, IsRequired = false, Name = @"platform_id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint platform_id
    {
      get { return _platform_id; }
      set { _platform_id = value; }
    }
    private uint _izoneareaid = default(uint);
    [ProtoMember(16, IsRequired = false, Name = @"izoneareaid", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint izoneareaid
    {
      get { return _izoneareaid; }
      set { _izoneareaid = value; }
    }
    /// <summary>
    /// apply_time, invited_time and join_time are independent uints under tags 17, 18 and 27. A
    /// value of 0 is never sent.
    /// </summary>
    private uint _apply_time = default(uint);
    [ProtoMember(17, IsRequired = false, Name = @"apply_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint apply_time
    {
      get { return _apply_time; }
      set { _apply_time = value; }
    }
    private uint _invited_time = default(uint);
    [ProtoMember(18, IsRequired = false, Name = @"invited_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint invited_time
    {
      get { return _invited_time; }
      set { _invited_time = value; }
    }
    /// <summary>
    /// contribution (tag 19) and all_contribution (tag 21) are stored separately, and no code here
    /// derives one from the other.
    /// </summary>
    private uint _contribution = default(uint);
    [ProtoMember(19, IsRequired = false, Name = @"contribution", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    /// <summary>
    /// is_star is a uint, not a bool, so any nonzero value survives a round trip. Only 0 is
    /// omitted.
    /// </summary>
    private uint _is_star = default(uint);
    [ProtoMember(20, IsRequired = false, Name = @"is_star", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint is_star
    {
      get { return _is_star; }
      set { _is_star = value; }
    }
    private uint _all_contribution = default(uint);
    [ProtoMember(21, IsRequired = false, Name = @"all_contribution", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint all_contribution
    {
      get { return _all_contribution; }
      set { _all_contribution = value; }
    }
    /// <summary>
    /// The three champion scores for week, season and total are kept independently. Nothing in this
    /// class sums or compares them.
    /// </summary>
    private uint _week_champion_score = default(uint);
    [ProtoMember(22, IsRequired = false, Name = @"week_champion_score", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint week_champion_score
    {
      get { return _week_champion_score; }
      set { _week_champion_score = value; }
    }
    private uint _season_champion_score = default(uint);
    [ProtoMember(23, IsRequired = false, Name = @"season_champion_score", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint season_champion_score
    {
      get { return _season_champion_score; }
      set { _season_champion_score = value; }
    }
    private uint _total_champion_score = default(uint);
    [ProtoMember(24, IsRequired = false, Name = @"total_champion_score", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint total_champion_score
    {
      get { return _total_champion_score; }
      set { _total_champion_score = value; }
    }
    /// <summary>
    /// champion_win_box and champion_times_box are plain uint counters under tags 25 and 26, with
    /// the same zero-omission rule.
    /// </summary>
    private uint _champion_win_box = default(uint);
    [ProtoMember(25, IsRequired = false, Name = @"champion_win_box", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_win_box
    {
      get { return _champion_win_box; }
      set { _champion_win_box = value; }
    }
    private uint _champion_times_box = default(uint);
    [ProtoMember(26, IsRequired = false, Name = @"champion_times_box", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_times_box
    {
      get { return _champion_times_box; }
      set { _champion_times_box = value; }
    }
    private uint _join_time = default(uint);
    [ProtoMember(27, IsRequired = false, Name = @"join_time", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint join_time
    {
      get { return _join_time; }
      set { _join_time = value; }
    }
    /// <summary>
    /// Collects fields with undeclared tags, including the skipped tag 11, so they are re-emitted
    /// on serialization.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates the store in the ref field on
    /// first demand and reuses it afterwards.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
