/*
 * Defines protobuf-net message contracts: a bundle of per-player state (ExtraInfo, with the nested
 * ShootInfo and BullFight records), summaries of a player and their roles as shown to others,
 * batched player and role data updates, and a VIP operation request with its response. None of the
 * classes holds logic. protobuf-net reads the ProtoContract and ProtoMember attributes to map each
 * property to a wire tag, builds instances through the parameterless constructors, and fills
 * repeated fields by appending to the getter-only lists. Optional scalars carry DefaultValue, so
 * values equal to that default are left off the wire, while IsRequired members are always written.
 * Each class keeps unrecognised tags in a private extension object, so they survive a
 * read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  /// <summary>
  /// Aggregates many independent sections under tags 1 to 45. Tags 5 and 21 are not declared in
  /// this class, so if incoming data carries them, protobuf-net keeps them in the extension object
  /// rather than in any property. Message-typed members such as tasks, lottery or shoot stay null
  /// until their tag is read, so readers must check them first. Every list member is created empty
  /// by its field initializer and is never null.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ExtraInfo")]
  public class ExtraInfo : IExtensible
  {
    /// <summary>
    /// protobuf-net builds the object through this parameterless constructor before assigning any
    /// field, so every starting value comes from the field initializers below.
    /// </summary>
    public ExtraInfo() {}

    /// <summary>
    /// Repeated fields use a readonly list exposed only through a getter. protobuf-net fetches the
    /// list and appends each decoded element, so deserializing into an object that already holds
    /// items adds to them instead of replacing them. An empty list writes nothing, so the receiver
    /// cannot tell an empty list from an absent field.
    /// </summary>
    private readonly List<RoleInfo> _captains = new List<RoleInfo>();
    [ProtoMember(1, Name = @"captains", DataFormat = DataFormat.Default)]
    public List<RoleInfo> captains
    {
      get { return _captains; }
    }

    private readonly List<RoleInfo> _members = new List<RoleInfo>();
    [ProtoMember(2, Name = @"members", DataFormat = DataFormat.Default)]
    public List<RoleInfo> members
    {
      get { return _members; }
    }

    private readonly List<RoleInfo> _roles = new List<RoleInfo>();
    [ProtoMember(3, Name = @"roles", DataFormat = DataFormat.Default)]
    public List<RoleInfo> roles
    {
      get { return _roles; }
    }

    private readonly List<GoodsList> _goods = new List<GoodsList>();
    [ProtoMember(4, Name = @"goods", DataFormat = DataFormat.Default)]
    public List<GoodsList> goods
    {
      get { return _goods; }
    }

    /// <summary>
    /// Tag 6 follows tag 4 directly. The wire tag, not the declaration order, is what ties this
    /// property to the peer's field, so renumbering breaks compatibility even if the name stays.
    /// </summary>
    private readonly List<ChapterProto> _chapters = new List<ChapterProto>();
    [ProtoMember(6, Name = @"chapters", DataFormat = DataFormat.Default)]
    public List<ChapterProto> chapters
    {
      get { return _chapters; }
    }

    private readonly List<StoreInfo> _store_info = new List<StoreInfo>();
    [ProtoMember(7, Name = @"store_info", DataFormat = DataFormat.Default)]
    public List<StoreInfo> store_info
    {
      get { return _store_info; }
    }

    /// <summary>
    /// With DefaultValue(0) and IsRequired false, a value of 0 is omitted when writing, and an
    /// absent tag leaves the field at 0 when reading, so a sent 0 and an unsent value look the
    /// same. TwosComplement writes the uint as a plain varint; for example, 300 becomes the two
    /// bytes 0xAC 0x02.
    /// </summary>
    private uint _hp_restore_time = default(uint);
    [DefaultValue(default(uint)), ProtoMember(8, IsRequired = false, Name = @"hp_restore_time", DataFormat = DataFormat.TwosComplement)]
    public uint hp_restore_time
    {
      get { return _hp_restore_time; }
      set { _hp_restore_time = value; }
    }
    private uint _hp_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(9, IsRequired = false, Name = @"hp_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint hp_buy_times
    {
      get { return _hp_buy_times; }
      set { _hp_buy_times = value; }
    }
    private uint _gold_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(10, IsRequired = false, Name = @"gold_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint gold_buy_times
    {
      get { return _gold_buy_times; }
      set { _gold_buy_times = value; }
    }
    /// <summary>
    /// A single nested message, null by default and not written while null. If the tag occurs more
    /// than once in the input, protobuf merges the later occurrence into the object already held
    /// rather than replacing it.
    /// </summary>
    private TaskInfo _tasks = default(TaskInfo);
    [DefaultValue(null), ProtoMember(11, IsRequired = false, Name = @"tasks", DataFormat = DataFormat.Default)]
    public TaskInfo tasks
    {
      get { return _tasks; }
      set { _tasks = value; }
    }

    private readonly List<PracticeInfo> _practice = new List<PracticeInfo>();
    [ProtoMember(12, Name = @"practice", DataFormat = DataFormat.Default)]
    public List<PracticeInfo> practice
    {
      get { return _practice; }
    }

    private uint _noon_hp = default(uint);
    [DefaultValue(default(uint)), ProtoMember(13, IsRequired = false, Name = @"noon_hp", DataFormat = DataFormat.TwosComplement)]
    public uint noon_hp
    {
      get { return _noon_hp; }
      set { _noon_hp = value; }
    }
    private uint _even_hp = default(uint);
    [DefaultValue(default(uint)), ProtoMember(14, IsRequired = false, Name = @"even_hp", DataFormat = DataFormat.TwosComplement)]
    public uint even_hp
    {
      get { return _even_hp; }
      set { _even_hp = value; }
    }
    private LotteryInfo _lottery = default(LotteryInfo);
    [DefaultValue(null), ProtoMember(15, IsRequired = false, Name = @"lottery", DataFormat = DataFormat.Default)]
    public LotteryInfo lottery
    {
      get { return _lottery; }
      set { _lottery = value; }
    }
    private QualifyingInfo _qualifying = default(QualifyingInfo);
    [DefaultValue(null), ProtoMember(16, IsRequired = false, Name = @"qualifying", DataFormat = DataFormat.Default)]
    public QualifyingInfo qualifying
    {
      get { return _qualifying; }
      set { _qualifying = value; }
    }
    private BullFight _bull_fight = default(BullFight);
    [DefaultValue(null), ProtoMember(17, IsRequired = false, Name = @"bull_fight", DataFormat = DataFormat.Default)]
    public BullFight bull_fight
    {
      get { return _bull_fight; }
      set { _bull_fight = value; }
    }
    private ShootInfo _shoot = default(ShootInfo);
    [DefaultValue(null), ProtoMember(18, IsRequired = false, Name = @"shoot", DataFormat = DataFormat.Default)]
    public ShootInfo shoot
    {
      get { return _shoot; }
      set { _shoot = value; }
    }

    /// <summary>
    /// Each element of this list is written as its own length-delimited entry under tag 19, so
    /// element order on the wire matches list order and is kept on reading.
    /// </summary>
    private readonly List<FightRole> _squad = new List<FightRole>();
    [ProtoMember(19, Name = @"squad", DataFormat = DataFormat.Default)]
    public List<FightRole> squad
    {
      get { return _squad; }
    }

    private readonly List<EquipInfo> _equipments = new List<EquipInfo>();
    [ProtoMember(20, Name = @"equipments", DataFormat = DataFormat.Default)]
    public List<EquipInfo> equipments
    {
      get { return _equipments; }
    }

    private uint _three_times_hp = default(uint);
    [DefaultValue(default(uint)), ProtoMember(22, IsRequired = false, Name = @"three_times_hp", DataFormat = DataFormat.TwosComplement)]
    public uint three_times_hp
    {
      get { return _three_times_hp; }
      set { _three_times_hp = value; }
    }
    private uint _practice_cd = default(uint);
    [DefaultValue(default(uint)), ProtoMember(23, IsRequired = false, Name = @"practice_cd", DataFormat = DataFormat.TwosComplement)]
    public uint practice_cd
    {
      get { return _practice_cd; }
      set { _practice_cd = value; }
    }

    private readonly List<PracticePveInfo> _practice_pve = new List<PracticePveInfo>();
    [ProtoMember(24, Name = @"practice_pve", DataFormat = DataFormat.Default)]
    public List<PracticePveInfo> practice_pve
    {
      get { return _practice_pve; }
    }

    private uint _practice_pve_cd = default(uint);
    [DefaultValue(default(uint)), ProtoMember(25, IsRequired = false, Name = @"practice_pve_cd", DataFormat = DataFormat.TwosComplement)]
    public uint practice_pve_cd
    {
      get { return _practice_pve_cd; }
      set { _practice_pve_cd = value; }
    }

    /// <summary>
    /// The list keeps every received entry in wire order. Nothing here deduplicates entries or
    /// checks any field of KeyValueData, so repeated entries arrive as separate items.
    /// </summary>
    private readonly List<KeyValueData> _level_award_state = new List<KeyValueData>();
    [ProtoMember(26, Name = @"level_award_state", DataFormat = DataFormat.Default)]
    public List<KeyValueData> level_award_state
    {
      get { return _level_award_state; }
    }

    private MainActivityInfo _activity_info = default(MainActivityInfo);
    [DefaultValue(null), ProtoMember(27, IsRequired = false, Name = @"activity_info", DataFormat = DataFormat.Default)]
    public MainActivityInfo activity_info
    {
      get { return _activity_info; }
      set { _activity_info = value; }
    }

    private readonly List<QualifyingNewMatchInfo> _qualifying_new_stats = new List<QualifyingNewMatchInfo>();
    [ProtoMember(28, Name = @"qualifying_new_stats", DataFormat = DataFormat.Default)]
    public List<QualifyingNewMatchInfo> qualifying_new_stats
    {
      get { return _qualifying_new_stats; }
    }

    /// <summary>
    /// Like the other message-typed members, this stays null unless tag 29 is present, even though
    /// the list at tag 28 beside it is never null.
    /// </summary>
    private QualifyingStatsInfo _self_qualifying_new_stats_record = default(QualifyingStatsInfo);
    [DefaultValue(null), ProtoMember(29, IsRequired = false, Name = @"self_qualifying_new_stats_record", DataFormat = DataFormat.Default)]
    public QualifyingStatsInfo self_qualifying_new_stats_record
    {
      get { return _self_qualifying_new_stats_record; }
      set { _self_qualifying_new_stats_record = value; }
    }
    private uint _last_level_online_time = default(uint);
    [DefaultValue(default(uint)), ProtoMember(30, IsRequired = false, Name = @"last_level_online_time", DataFormat = DataFormat.TwosComplement)]
    public uint last_level_online_time
    {
      get { return _last_level_online_time; }
      set { _last_level_online_time = value; }
    }
    private FirstBoxWinInfo _first_box_win = default(FirstBoxWinInfo);
    [DefaultValue(null), ProtoMember(31, IsRequired = false, Name = @"first_box_win", DataFormat = DataFormat.Default)]
    public FirstBoxWinInfo first_box_win
    {
      get { return _first_box_win; }
      set { _first_box_win = value; }
    }

    /// <summary>
    /// A repeated uint without IsPacked is written as one tagged varint per element, so three
    /// positions produce three separate tag-and-value pairs. When reading, protobuf-net also
    /// accepts a packed encoding of the same tag.
    /// </summary>
    private readonly List<uint> _pre_positions = new List<uint>();
    [ProtoMember(32, Name = @"pre_positions", DataFormat = DataFormat.TwosComplement)]
    public List<uint> pre_positions
    {
      get { return _pre_positions; }
    }

    private uint _last_position = default(uint);
    [DefaultValue(default(uint)), ProtoMember(33, IsRequired = false, Name = @"last_position", DataFormat = DataFormat.TwosComplement)]
    public uint last_position
    {
      get { return _last_position; }
      set { _last_position = value; }
    }
    private uint _league_type = default(uint);
    [DefaultValue(default(uint)), ProtoMember(34, IsRequired = false, Name = @"league_type", DataFormat = DataFormat.TwosComplement)]
    public uint league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private SpecialActivityInfo _sp_activity = default(SpecialActivityInfo);
    [DefaultValue(null), ProtoMember(35, IsRequired = false, Name = @"sp_activity", DataFormat = DataFormat.Default)]
    public SpecialActivityInfo sp_activity
    {
      get { return _sp_activity; }
      set { _sp_activity = value; }
    }
    private uint _brush_flag = default(uint);
    [DefaultValue(default(uint)), ProtoMember(36, IsRequired = false, Name = @"brush_flag", DataFormat = DataFormat.TwosComplement)]
    public uint brush_flag
    {
      get { return _brush_flag; }
      set { _brush_flag = value; }
    }
    private uint _brush_mail = default(uint);
    [DefaultValue(default(uint)), ProtoMember(37, IsRequired = false, Name = @"brush_mail", DataFormat = DataFormat.TwosComplement)]
    public uint brush_mail
    {
      get { return _brush_mail; }
      set { _brush_mail = value; }
    }
    /// <summary>
    /// Signed, unlike most neighbouring scalars. With TwosComplement, a negative value is
    /// sign-extended to 64 bits before varint encoding, so -1 takes ten bytes on the wire.
    /// Non-negative values encode the same as a uint, and 0 is omitted as the default.
    /// </summary>
    private int _detain_gold = default(int);
    [DefaultValue(default(int)), ProtoMember(38, IsRequired = false, Name = @"detain_gold", DataFormat = DataFormat.TwosComplement)]
    public int detain_gold
    {
      get { return _detain_gold; }
      set { _detain_gold = value; }
    }
    private int _detain_diamond = default(int);
    [DefaultValue(default(int)), ProtoMember(39, IsRequired = false, Name = @"detain_diamond", DataFormat = DataFormat.TwosComplement)]
    public int detain_diamond
    {
      get { return _detain_diamond; }
      set { _detain_diamond = value; }
    }
    private uint _delete_exf = default(uint);
    [DefaultValue(default(uint)), ProtoMember(40, IsRequired = false, Name = @"delete_exf", DataFormat = DataFormat.TwosComplement)]
    public uint delete_exf
    {
      get { return _delete_exf; }
      set { _delete_exf = value; }
    }
    private uint _rb_qualifying = default(uint);
    [DefaultValue(default(uint)), ProtoMember(41, IsRequired = false, Name = @"rb_qualifying", DataFormat = DataFormat.TwosComplement)]
    public uint rb_qualifying
    {
      get { return _rb_qualifying; }
      set { _rb_qualifying = value; }
    }

    /// <summary>
    /// Same encoding as pre_positions. The values are not checked for order or uniqueness, and
    /// duplicates are serialized as given.
    /// </summary>
    private readonly List<uint> _award_practice_ids = new List<uint>();
    [ProtoMember(42, Name = @"award_practice_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> award_practice_ids
    {
      get { return _award_practice_ids; }
    }

    private uint _delete_badge = default(uint);
    [DefaultValue(default(uint)), ProtoMember(43, IsRequired = false, Name = @"delete_badge", DataFormat = DataFormat.TwosComplement)]
    public uint delete_badge
    {
      get { return _delete_badge; }
      set { _delete_badge = value; }
    }
    private uint _vip_abnormal = default(uint);
    [DefaultValue(default(uint)), ProtoMember(44, IsRequired = false, Name = @"vip_abnormal", DataFormat = DataFormat.TwosComplement)]
    public uint vip_abnormal
    {
      get { return _vip_abnormal; }
      set { _vip_abnormal = value; }
    }
    
    /// <summary>
    /// Tag 45 is the highest tag in ExtraInfo. Each RechargeActivity element is written as its own
    /// length-delimited entry.
    /// </summary>
    private readonly List<RechargeActivity> _recharge_acts = new List<RechargeActivity>();
    [ProtoMember(45, Name = @"recharge_acts", DataFormat = DataFormat.Default)]
    public List<RechargeActivity> recharge_acts
    {
      get { return _recharge_acts; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags match no ProtoMember in this class; protobuf-net
    /// writes them back out when the object is serialized again. It starts null and is only created
    /// on demand.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the backing extension when createIfMissing
    /// is true. With false it returns the current value, which can be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Nested in ExtraInfo under tag 18. It groups three parallel sets (mass_ball, grab_zone,
  /// grab_point), each with a counter at tags 1 to 3, a uint list at tags 4 to 6, and a buy counter
  /// at tags 7 to 9. The class does not tie a list's length to any counter; any consistency between
  /// them is up to the code that fills it.
  /// </summary>
  [Serializable, ProtoContract(Name = @"ShootInfo")]
  public class ShootInfo : IExtensible
  {
    public ShootInfo() {}

    private uint _mass_ball_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(1, IsRequired = false, Name = @"mass_ball_times", DataFormat = DataFormat.TwosComplement)]
    public uint mass_ball_times
    {
      get { return _mass_ball_times; }
      set { _mass_ball_times = value; }
    }
    private uint _grab_zone_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(2, IsRequired = false, Name = @"grab_zone_times", DataFormat = DataFormat.TwosComplement)]
    public uint grab_zone_times
    {
      get { return _grab_zone_times; }
      set { _grab_zone_times = value; }
    }
    private uint _grab_point_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(3, IsRequired = false, Name = @"grab_point_times", DataFormat = DataFormat.TwosComplement)]
    public uint grab_point_times
    {
      get { return _grab_point_times; }
      set { _grab_point_times = value; }
    }

    /// <summary>
    /// Like the other two lists here, this is written as unpacked varints, one per element, and
    /// reading adds to whatever the list already holds.
    /// </summary>
    private readonly List<uint> _mass_ball_complete = new List<uint>();
    [ProtoMember(4, Name = @"mass_ball_complete", DataFormat = DataFormat.TwosComplement)]
    public List<uint> mass_ball_complete
    {
      get { return _mass_ball_complete; }
    }

    private readonly List<uint> _grab_zone_complete = new List<uint>();
    [ProtoMember(5, Name = @"grab_zone_complete", DataFormat = DataFormat.TwosComplement)]
    public List<uint> grab_zone_complete
    {
      get { return _grab_zone_complete; }
    }

    private readonly List<uint> _grab_point_complete = new List<uint>();
    [ProtoMember(6, Name = @"grab_point_complete", DataFormat = DataFormat.TwosComplement)]
    public List<uint> grab_point_complete
    {
      get { return _grab_point_complete; }
    }

    /// <summary>
    /// Each buy counter is optional with a default of 0, so a player with no purchases sends
    /// nothing for tags 7 to 9.
    /// </summary>
    private uint _mass_ball_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(7, IsRequired = false, Name = @"mass_ball_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint mass_ball_buy_times
    {
      get { return _mass_ball_buy_times; }
      set { _mass_ball_buy_times = value; }
    }
    private uint _grab_zone_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(8, IsRequired = false, Name = @"grab_zone_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint grab_zone_buy_times
    {
      get { return _grab_zone_buy_times; }
      set { _grab_zone_buy_times = value; }
    }
    private uint _grab_point_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(9, IsRequired = false, Name = @"grab_point_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint grab_point_buy_times
    {
      get { return _grab_point_buy_times; }
      set { _grab_point_buy_times = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Nested in ExtraInfo under tag 17. It has the same shape as one ShootInfo set: a counter, a
  /// list of uint values and a buy counter. Tags restart at 1, because tags are scoped to each
  /// message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"BullFight")]
  public class BullFight : IExtensible
  {
    public BullFight() {}

    private uint _times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

    /// <summary>
    /// Getter-only like the other repeated fields, so callers add or clear items rather than
    /// assigning a new list.
    /// </summary>
    private readonly List<uint> _complete = new List<uint>();
    [ProtoMember(2, Name = @"complete", DataFormat = DataFormat.TwosComplement)]
    public List<uint> complete
    {
      get { return _complete; }
    }

    private uint _bullfight_buy_times = default(uint);
    [DefaultValue(default(uint)), ProtoMember(3, IsRequired = false, Name = @"bullfight_buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint bullfight_buy_times
    {
      get { return _bullfight_buy_times; }
      set { _bullfight_buy_times = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A reduced role record with only name, level and quality. It is the element type of
  /// PlayerInfoForOthers.roles.
  /// </summary>
  [Serializable, ProtoContract(Name = @"RoleInfoForOthers")]
  public class RoleInfoForOthers : IExtensible
  {
    public RoleInfoForOthers() {}

    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""). An empty name is therefore not written,
    /// and data without tag 1 reads back as an empty string rather than null.
    /// </summary>
    private string _name = string.Empty;
    [DefaultValue(""), ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [DefaultValue(default(uint)), ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _quality = default(uint);
    [DefaultValue(default(uint)), ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
    public uint quality
    {
      get { return _quality; }
      set { _quality = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A summary of a player: name, level, honor and a list of role summaries. Its name and level
  /// reuse tags 1 and 2 from RoleInfoForOthers, but tags are per message, so the two do not clash.
  /// </summary>
  [Serializable, ProtoContract(Name = @"PlayerInfoForOthers")]
  public class PlayerInfoForOthers : IExtensible
  {
    public PlayerInfoForOthers() {}

    private string _name = string.Empty;
    [DefaultValue(""), ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [DefaultValue(default(uint)), ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _honor = default(uint);
    [DefaultValue(default(uint)), ProtoMember(3, IsRequired = false, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
    public uint honor
    {
      get { return _honor; }
      set { _honor = value; }
    }

    /// <summary>
    /// Each element is a full RoleInfoForOthers message, written length-delimited under tag 4. An
    /// empty role list leaves the tag out entirely.
    /// </summary>
    private readonly List<RoleInfoForOthers> _roles = new List<RoleInfoForOthers>();
    [ProtoMember(4, Name = @"roles", DataFormat = DataFormat.Default)]
    public List<RoleInfoForOthers> roles
    {
      get { return _roles; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs one role_id with a list of DataInfo entries. It is the element type of
  /// UpdatePlayerData.role_data, so one update can carry changes for several roles.
  /// </summary>
  [Serializable, ProtoContract(Name = @"UpdateRoleData")]
  public class UpdateRoleData : IExtensible
  {
    public UpdateRoleData() {}

    /// <summary>
    /// A role_id of 0 equals the default and is left off the wire, so the receiver sees an absent
    /// id as 0.
    /// </summary>
    private uint _role_id = default(uint);
    [DefaultValue(default(uint)), ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
    public uint role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }

    private readonly List<DataInfo> _data_list = new List<DataInfo>();
    [ProtoMember(2, Name = @"data_list", DataFormat = DataFormat.Default)]
    public List<DataInfo> data_list
    {
      get { return _data_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a result code, player-level DataInfo entries and per-role UpdateRoleData entries in
  /// one message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"UpdatePlayerData")]
  public class UpdatePlayerData : IExtensible
  {
    public UpdatePlayerData() {}

    /// <summary>
    /// Required and without DefaultValue, so result is written even when it is 0. Unlike the
    /// optional scalars elsewhere in this file, a zero here is explicitly present on the wire.
    /// </summary>
    private uint _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    private readonly List<DataInfo> _player_data = new List<DataInfo>();
    [ProtoMember(2, Name = @"player_data", DataFormat = DataFormat.Default)]
    public List<DataInfo> player_data
    {
      get { return _player_data; }
    }
  
    /// <summary>
    /// Reading appends one UpdateRoleData per occurrence of tag 3. Nothing here merges entries that
    /// share a role_id.
    /// </summary>
    private readonly List<UpdateRoleData> _role_data = new List<UpdateRoleData>();
    [ProtoMember(3, Name = @"role_data", DataFormat = DataFormat.Default)]
    public List<UpdateRoleData> role_data
    {
      get { return _role_data; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Every member of this class is IsRequired, so all five are written on each serialization,
    /// zeros included. The class declares no constructor, so protobuf-net uses the
    /// compiler-provided parameterless one.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerVipOperation")]
    public class PlayerVipOperation : IExtensible
    {
        /// <summary>
        /// The vipOperType value is carried under tag 1. Because the field is required, it is
        /// written even when it holds the enum's zero value.
        /// </summary>
        private vipOperType _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public vipOperType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _viplev;
        [ProtoMember(2, IsRequired = true, Name = @"viplev", DataFormat = DataFormat.TwosComplement)]
        public uint viplev
        {
            get { return _viplev; }
            set { _viplev = value; }
        }
        /// <summary>
        /// gold, diamond_free and coupons are unsigned, so they cannot carry negative amounts. Each
        /// is a plain varint under its tag.
        /// </summary>
        private uint _gold;
        [ProtoMember(3, IsRequired = true, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private uint _diamond_free;
        [ProtoMember(4, IsRequired = true, Name = @"diamond_free", DataFormat = DataFormat.TwosComplement)]
        public uint diamond_free
        {
            get { return _diamond_free; }
            set { _diamond_free = value; }
        }
        private uint _coupons;
        [ProtoMember(5, IsRequired = true, Name = @"coupons", DataFormat = DataFormat.TwosComplement)]
        public uint coupons
        {
            get { return _coupons; }
            set { _coupons = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries the operation type in required tag 1, optional times and result values that are
    /// omitted when 0, and a list of award entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerVipOperationResp")]
    public class PlayerVipOperationResp : IExtensible
    {
        private vipOperType _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public vipOperType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _times = default(uint);
        [DefaultValue(default(uint)), ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        /// <summary>
        /// Optional here, unlike UpdatePlayerData.result, so a result of 0 is not written and the
        /// receiver reads an absent tag as 0.
        /// </summary>
        private uint _result = default(uint);
        [DefaultValue(default(uint)), ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Reading appends one KeyValueData per occurrence of tag 4, in wire order. An empty list
        /// writes nothing.
        /// </summary>
        private readonly List<KeyValueData> _awards = new List<KeyValueData>();
        [ProtoMember(4, Name = @"awards", DataFormat = DataFormat.Default)]
        public List<KeyValueData> awards
        {
            get { return _awards; }
        }


        /// <summary>
        /// Same extension storage as the other classes. It preserves any tag other than 1 to 4 that
        /// arrives with this response.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
