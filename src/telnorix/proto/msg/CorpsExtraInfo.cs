/*
 * Describes the protobuf-net message that CorpsData carries under its extra_info tag. It holds
 * four repeated lists (member and applicant records as MemberInfo, invites as CorpsInviteInfo, and
 * task ids as uints) alongside a set of uint counters and ranks. The lists are read-only
 * properties backed by pre-created Lists that protobuf-net fills in place, while the scalars
 * follow the skip-when-zero rule of their declared default. Tags this class does not declare are
 * kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"CorpsExtraInfo")]
  public partial class CorpsExtraInfo : IExtensible
  {
    /// <summary>
    /// Runs the field initializers, so each of the four lists already exists, empty, before
    /// protobuf-net begins adding decoded items.
    /// </summary>
    public CorpsExtraInfo() {}
    
    /// <summary>
    /// Has no setter, so protobuf-net adds decoded items to the list created here. Reading into an
    /// instance that already holds members therefore appends rather than replaces. An empty list
    /// writes nothing and reads back as empty, never null.
    /// </summary>
    private readonly List<MemberInfo> _members = new List<MemberInfo>();
    /// <summary>
    /// Each MemberInfo is written as its own length-delimited tag-1 record, and list order is the
    /// order on the wire.
    /// </summary>
    [ProtoMember(1, Name = @"members", DataFormat = DataFormat.Default)]
    public List<MemberInfo> members
    {
      get { return _members; }
    }
  
    private readonly List<CorpsInviteInfo> _invite_list = new List<CorpsInviteInfo>();
    [ProtoMember(2, Name = @"invite_list", DataFormat = DataFormat.Default)]
    public List<CorpsInviteInfo> invite_list
    {
      get { return _invite_list; }
    }
  
    /// <summary>
    /// The uint list is not marked as packed, so every element carries its own tag byte. For
    /// example, tasks 1, 2 and 3 cost six bytes, two per element, whereas packed encoding would
    /// take five.
    /// </summary>
    private readonly List<uint> _task = new List<uint>();
    [ProtoMember(3, Name = @"task", DataFormat = DataFormat.TwosComplement)]
    public List<uint> task
    {
      get { return _task; }
    }
  
    /// <summary>
    /// Uses the same MemberInfo type as members under a different tag, so the two lists are encoded
    /// independently. The same append-on-read rule applies.
    /// </summary>
    private readonly List<MemberInfo> _apply_list = new List<MemberInfo>();
    [ProtoMember(4, Name = @"apply_list", DataFormat = DataFormat.Default)]
    public List<MemberInfo> apply_list
    {
      get { return _apply_list; }
    }
  
    /// <summary>
    /// The scalar members from here on are uints with a declared default of 0, which are omitted
    /// when zero and read as zero when absent.
    /// </summary>
    private uint _awards_yday = default(uint);
    [ProtoMember(5, IsRequired = false, Name = @"awards_yday", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint awards_yday
    {
      get { return _awards_yday; }
      set { _awards_yday = value; }
    }
    private uint _last_rank = default(uint);
    [ProtoMember(6, IsRequired = false, Name = @"last_rank", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint last_rank
    {
      get { return _last_rank; }
      set { _last_rank = value; }
    }
    private uint _contribution = default(uint);
    [ProtoMember(7, IsRequired = false, Name = @"contribution", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private uint _awards_week = default(uint);
    [ProtoMember(8, IsRequired = false, Name = @"awards_week", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint awards_week
    {
      get { return _awards_week; }
      set { _awards_week = value; }
    }
    private uint _base_extend_times = default(uint);
    [ProtoMember(9, IsRequired = false, Name = @"base_extend_times", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint base_extend_times
    {
      get { return _base_extend_times; }
      set { _base_extend_times = value; }
    }
    private uint _champion_week = default(uint);
    [ProtoMember(10, IsRequired = false, Name = @"champion_week", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_week
    {
      get { return _champion_week; }
      set { _champion_week = value; }
    }
    private uint _champion_season = default(uint);
    [ProtoMember(11, IsRequired = false, Name = @"champion_season", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_season
    {
      get { return _champion_season; }
      set { _champion_season = value; }
    }
    private uint _champion_week_rank = default(uint);
    [ProtoMember(12, IsRequired = false, Name = @"champion_week_rank", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_week_rank
    {
      get { return _champion_week_rank; }
      set { _champion_week_rank = value; }
    }
    private uint _champion_season_rank = default(uint);
    [ProtoMember(13, IsRequired = false, Name = @"champion_season_rank", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_season_rank
    {
      get { return _champion_season_rank; }
      set { _champion_season_rank = value; }
    }
    /// <summary>
    /// champion_gold, champion_silver and champion_bronze are three independent counters under tags
    /// 14 to 16. Nothing here ties them to champion_week or champion_season.
    /// </summary>
    private uint _champion_gold = default(uint);
    [ProtoMember(14, IsRequired = false, Name = @"champion_gold", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_gold
    {
      get { return _champion_gold; }
      set { _champion_gold = value; }
    }
    private uint _champion_silver = default(uint);
    [ProtoMember(15, IsRequired = false, Name = @"champion_silver", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_silver
    {
      get { return _champion_silver; }
      set { _champion_silver = value; }
    }
    private uint _champion_bronze = default(uint);
    [ProtoMember(16, IsRequired = false, Name = @"champion_bronze", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_bronze
    {
      get { return _champion_bronze; }
      set { _champion_bronze = value; }
    }
    private uint _champion_week2 = default(uint);
    /// <summary>
    /// champion_week2 is a separate tag-17 field, unrelated on the wire to champion_week at tag 10.
    /// Values set on one never appear in the other.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name = @"champion_week2", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_week2
    {
      get { return _champion_week2; }
      set { _champion_week2 = value; }
    }
    /// <summary>
    /// Stores fields with undeclared tags so they are written back out unchanged. It stays null
    /// until first requested.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Creates the store lazily through the ref field when createIfMissing is true. Otherwise it
    /// returns whatever has been cached.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
