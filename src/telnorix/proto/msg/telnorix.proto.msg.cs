/*
 * Defines protobuf-net message contracts for a role pre-selection request and response, a match
 * description with its human and NPC participants, and a per-player game statistics record. Each
 * class only holds values. The ProtoMember attributes fix each field's tag and encoding, and the
 * protobuf-net serializer does all reading and writing. MatchDetailData nests lists of PlayerData
 * and NpcPlayerData, and GameData can nest one MatchRoleData. Every class implements IExtensible,
 * so fields whose tags it does not declare are stored in a lazily created extension object and
 * written back out on reserialization rather than lost.
 */
namespace telnorix.proto.msg
{
  /// <summary>
  /// The tag numbers in the ProtoMember attributes decide what goes on the wire, not the C#
  /// property names. Renaming a property leaves the bytes unchanged, but renumbering a tag stops
  /// this class from reading data from peers that use the old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetPreSelectRoleReq")]
  public class SetPreSelectRoleReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and stays null until the serializer meets a tag this class does not declare, or
    /// until a caller asks for it with createIfMissing set to true. A null value therefore means no
    /// unknown fields have been read into this instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// protobuf-net calls this parameterless constructor to create the instance before filling it
    /// field by field, so a fresh message always starts with an empty positions list.
    /// </summary>
    public SetPreSelectRoleReq() {}
    
    /// <summary>
    /// The list is readonly and has no setter, so callers fill it with Add and the serializer
    /// appends to this same list while reading. Reading into an instance that already holds items
    /// appends rather than replaces. For example, a list holding [3] that reads a message carrying
    /// 1 and 2 becomes [3, 1, 2].
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _positions = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// The field is not marked packed, so each element is written as its own key and varint pair.
    /// The key byte for tag 1 is 0x08, so the positions [1, 2] take four bytes: 08 01 08 02. Order
    /// and duplicates are kept, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"positions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> positions
    {
      get { return _positions; }
    }
  
    /// <summary>
    /// Explicit IExtensible member, reachable only through an IExtensible reference. It forwards to
    /// Extensible.GetExtensionObject with a ref to the field. When createIfMissing is false it
    /// returns the current holder, which may be null. When it is true, it creates a holder, stores
    /// it in the field and returns it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// The response puts result at tag 1 and positions at tag 2, while the request puts positions at
  /// tag 1. Request bytes parsed as a response would therefore feed those positions into result,
  /// with the last value winning, and would leave this positions list empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetPreSelectRoleResp")]
  public class SetPreSelectRoleResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public SetPreSelectRoleResp() {}
    
    /// <summary>
    /// A result of zero matches the DefaultValue, so it is omitted on write. A reader cannot tell a
    /// zero result from one that was never set.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Repeated unpacked field with key byte 0x10 (2 &lt;&lt; 3). Like the request's list, it
    /// appends on read and has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _positions = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"positions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> positions
    {
      get { return _positions; }
    }
  
    /// <summary>
    /// Same lazy extension lookup as in the request. Unknown tags received with a response survive
    /// a read-then-write round trip through this holder.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Tags start at 2 and skip 1, 4 to 7, 20 and 22 to 24. A peer that sends fields under any of
  /// those numbers does not fail the read. Those fields go into the extension object instead of a
  /// property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchDetailData")]
  public class MatchDetailData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public MatchDetailData() {}
    
    /// <summary>
    /// Zero-initialised like any enum field, so a new instance holds the enum's 0 value until a
    /// caller sets it.
    /// </summary>
    private MatchType _match_type;
    /// <summary>
    /// IsRequired = true makes protobuf-net always write this field, even when the value is 0,
    /// unlike the optional fields that use DefaultValue. The enum is written as a varint of its
    /// underlying number under key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// Carried as an unsigned integer, not a bool. The class places no limit on its range, and
    /// because IsRequired is true it is always written, including when it is 0.
    /// </summary>
    private uint _isPvP;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isPvP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint isPvP
    {
      get { return _isPvP; }
      set { _isPvP = value; }
    }
    /// <summary>
    /// Always written, so a seed of 0 still takes two bytes on the wire: key 0x48 (9 &lt;&lt; 3 =
    /// 72) followed by 0x00. A reader therefore always receives the exact seed the sender held.
    /// </summary>
    private uint _random_seed;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"random_seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint random_seed
    {
      get { return _random_seed; }
      set { _random_seed = value; }
    }
    private uint _game_mode_id;
    /// <summary>
    /// Optional with a default of 0, so mode 0 is omitted and reads back as 0. An absent field and
    /// an explicit 0 look the same to the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"game_mode_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_mode_id
    {
      get { return _game_mode_id; }
      set { _game_mode_id = value; }
    }
    /// <summary>
    /// Each PlayerData is written as a separate length-delimited nested message under tag 11, in
    /// list order. An empty list writes nothing. Reading into a populated instance appends players
    /// after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerData> _role_players = new global::System.Collections.Generic.List<PlayerData>();
    [global::ProtoBuf.ProtoMember(11, Name=@"role_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerData> role_players
    {
      get { return _role_players; }
    }
  
    /// <summary>
    /// Same pattern as role_players, under tag 12. Human and NPC participants are kept in separate
    /// lists, and the class does not link the two or enforce any count across them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NpcPlayerData> _npc_players = new global::System.Collections.Generic.List<NpcPlayerData>();
    [global::ProtoBuf.ProtoMember(12, Name=@"npc_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NpcPlayerData> npc_players
    {
      get { return _npc_players; }
    }
  
    /// <summary>
    /// Optional unsigned value at tag 13, which still fits a one-byte key (13 &lt;&lt; 3 = 104).
    /// Zero is omitted. The code attaches no unit to it.
    /// </summary>
    private uint _match_time;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"match_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_time
    {
      get { return _match_time; }
      set { _match_time = value; }
    }
    private uint _overtime_limit;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"overtime_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint overtime_limit
    {
      get { return _overtime_limit; }
      set { _overtime_limit = value; }
    }
    private uint _count24_time;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"count24_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint count24_time
    {
      get { return _count24_time; }
      set { _count24_time = value; }
    }
    /// <summary>
    /// Tag 16 is the first field here whose key needs two bytes: 16 &lt;&lt; 3 = 128 encodes as
    /// 0x80 0x01. Every later tag in this class pays the same extra byte whenever its field is
    /// written.
    /// </summary>
    private uint _offline_time_limit;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"offline_time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint offline_time_limit
    {
      get { return _offline_time_limit; }
      set { _offline_time_limit = value; }
    }
    private uint _award_time;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_time
    {
      get { return _award_time; }
      set { _award_time = value; }
    }
    private uint _scene_id;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint scene_id
    {
      get { return _scene_id; }
      set { _scene_id = value; }
    }
    /// <summary>
    /// Initialised to an empty string, so the getter returns "" rather than null on a fresh or
    /// partly read instance. An empty value matches the DefaultValue and is skipped on write.
    /// Non-empty text goes out as a length-prefixed UTF-8 string; "ab" takes a two-byte key, a
    /// length byte of 2 and two data bytes.
    /// </summary>
    private string _room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    /// <summary>
    /// Tag 21 follows 19, and 20 is not declared here, so any incoming field 20 lands in the
    /// extension object.
    /// </summary>
    private uint _update_interval;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"update_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint update_interval
    {
      get { return _update_interval; }
      set { _update_interval = value; }
    }
    /// <summary>
    /// Tag 25 comes after a gap of 22 to 24. The value is an unsigned integer, not a bool, and zero
    /// is omitted.
    /// </summary>
    private uint _enable_trace;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"enable_trace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint enable_trace
    {
      get { return _enable_trace; }
      set { _enable_trace = value; }
    }
    /// <summary>
    /// Optional string at tag 26, which reads back as "" when absent. A null assigned by a caller
    /// is not written, so the receiver sees it as "".
    /// </summary>
    private string _watch_id = string.Empty;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"watch_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string watch_id
    {
      get { return _watch_id; }
      set { _watch_id = value; }
    }
    /// <summary>
    /// The six corps and team name and icon strings form home and away triples at tags 27 to 32.
    /// Each one is independent, so an empty value in one does not affect the others.
    /// </summary>
    private string _home_corps_name = string.Empty;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"home_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string home_corps_name
    {
      get { return _home_corps_name; }
      set { _home_corps_name = value; }
    }
    private string _home_corps_icon = string.Empty;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"home_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string home_corps_icon
    {
      get { return _home_corps_icon; }
      set { _home_corps_icon = value; }
    }
    private string _home_team_name = string.Empty;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"home_team_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string home_team_name
    {
      get { return _home_team_name; }
      set { _home_team_name = value; }
    }
    private string _away_corps_name = string.Empty;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"away_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string away_corps_name
    {
      get { return _away_corps_name; }
      set { _away_corps_name = value; }
    }
    private string _away_corps_icon = string.Empty;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"away_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string away_corps_icon
    {
      get { return _away_corps_icon; }
      set { _away_corps_icon = value; }
    }
    private string _away_team_name = string.Empty;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"away_team_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string away_team_name
    {
      get { return _away_team_name; }
      set { _away_team_name = value; }
    }
    /// <summary>
    /// The six champion counters at tags 33 to 38 are unsigned integers, and each zero count is
    /// omitted. The largest key, for tag 38, is 304, which encodes as the two bytes 0xB0 0x02.
    /// </summary>
    private uint _home_champion_gold;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"home_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_gold
    {
      get { return _home_champion_gold; }
      set { _home_champion_gold = value; }
    }
    private uint _home_champion_silver;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"home_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_silver
    {
      get { return _home_champion_silver; }
      set { _home_champion_silver = value; }
    }
    private uint _home_champion_bronze;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"home_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_bronze
    {
      get { return _home_champion_bronze; }
      set { _home_champion_bronze = value; }
    }
    private uint _away_champion_gold;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"away_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_gold
    {
      get { return _away_champion_gold; }
      set { _away_champion_gold = value; }
    }
    private uint _away_champion_silver;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"away_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_silver
    {
      get { return _away_champion_silver; }
      set { _away_champion_silver = value; }
    }
    private uint _away_champion_bronze;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"away_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_bronze
    {
      get { return _away_champion_bronze; }
      set { _away_champion_bronze = value; }
    }
  
    /// <summary>
    /// The extension holder here also collects any of the undeclared tags listed for this class, so
    /// those fields are kept when a MatchDetailData is read and written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A player entry nested in MatchDetailData.role_players. Tags run from 1 to 17 and then jump to
  /// 19, so a field 18 from a peer goes to the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerData")]
  public class PlayerData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public PlayerData() {}
    
    /// <summary>
    /// Empty by default and omitted when empty. The class does not require it to be set or to be
    /// unique within a role_players list.
    /// </summary>
    private string _acc_id = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Repeated nested RoleInfoCore messages under tag 4, with no setter. Reading appends to
    /// whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleInfoCore> _roles = new global::System.Collections.Generic.List<RoleInfoCore>();
    [global::ProtoBuf.ProtoMember(4, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleInfoCore> roles
    {
      get { return _roles; }
    }
  
    /// <summary>
    /// Unsigned integer, not a bool, and zero is omitted. Nothing here stops several players in one
    /// match from carrying a non-zero value.
    /// </summary>
    private uint _is_room_master;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_room_master", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_room_master
    {
      get { return _is_room_master; }
      set { _is_room_master = value; }
    }
    private uint _is_home_field;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_home_field", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_home_field
    {
      get { return _is_home_field; }
      set { _is_home_field = value; }
    }
    private uint _race_times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _win_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _winning_streak;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    /// <summary>
    /// Repeated nested GoodsProto messages under tag 10, with no setter. An empty list writes
    /// nothing, and items keep their order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GoodsProto> _fashion_items = new global::System.Collections.Generic.List<GoodsProto>();
    [global::ProtoBuf.ProtoMember(10, Name=@"fashion_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GoodsProto> fashion_items
    {
      get { return _fashion_items; }
    }
  
    /// <summary>
    /// Starts as null, and a null reference is never written. When set, it goes out as a nested
    /// message. After reading data that lacks tag 11 it is still null, so code using it must handle
    /// null.
    /// </summary>
    private BadgeInfo _badge_info = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"badge_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BadgeInfo badge_info
    {
      get { return _badge_info; }
      set { _badge_info = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// The position at tag 13 is optional, so pos 0 is omitted and reads back as 0, the same as
    /// when no position is sent.
    /// </summary>
    private uint _pos;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private string _open_id = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private uint _vip;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private uint _is_star;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"is_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_star
    {
      get { return _is_star; }
      set { _is_star = value; }
    }
    /// <summary>
    /// Like badge_info, it stays null unless the incoming data carries tag 17, and a null value is
    /// not written.
    /// </summary>
    private DrillInfo _drill_info = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"drill_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DrillInfo drill_info
    {
      get { return _drill_info; }
      set { _drill_info = value; }
    }
    /// <summary>
    /// At tag 19 the key is 152, which takes the two bytes 0x98 0x01. Zero is omitted.
    /// </summary>
    private uint _cur_trophy;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"cur_trophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_trophy
    {
      get { return _cur_trophy; }
      set { _cur_trophy = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// An NPC participant nested in MatchDetailData.npc_players. It numbers its fields on its own, so
  /// is_home_field and pos use tags 3 and 4 here but 6 and 13 in PlayerData.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NpcPlayerData")]
  public class NpcPlayerData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public NpcPlayerData() {}
    
    /// <summary>
    /// Zero matches the default and is not written, so an NPC with id 0 cannot be told apart from
    /// one that sent no id.
    /// </summary>
    private uint _npc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint npc_id
    {
      get { return _npc_id; }
      set { _npc_id = value; }
    }
    /// <summary>
    /// Repeated nested NpcRoleInfo messages with no setter. Reading appends to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NpcRoleInfo> _npc_roles = new global::System.Collections.Generic.List<NpcRoleInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"npc_roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NpcRoleInfo> npc_roles
    {
      get { return _npc_roles; }
    }
  
    private uint _is_home_field;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_home_field", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_home_field
    {
      get { return _is_home_field; }
      set { _is_home_field = value; }
    }
    private uint _pos;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// Optional text that reads back as "" when absent. It is written as length-prefixed UTF-8
    /// under tag 5.
    /// </summary>
    private string _npc_name = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc_name
    {
      get { return _npc_name; }
      set { _npc_name = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds one player's per-role statistics as a flat set of unsigned counters, plus name and icon
  /// text and an optional nested MatchRoleData. Each counter is stored on its own, so nothing here
  /// keeps pairs such as win_times and race_times consistent with each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameData")]
  public class GameData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public GameData() {}
    
    private string _acc_id = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// Tag 2 sits beside acc_id at tag 1. Both are optional, so a record with role 0 and an empty
    /// account writes neither field.
    /// </summary>
    private uint _role_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }
    /// <summary>
    /// Each scoring counter is a separate optional field. A zero count is not written and reads
    /// back as 0.
    /// </summary>
    private uint _two_score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"two_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint two_score
    {
      get { return _two_score; }
      set { _two_score = value; }
    }
    private uint _shoot_times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shoot_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shoot_times
    {
      get { return _shoot_times; }
      set { _shoot_times = value; }
    }
    private uint _three_score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"three_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint three_score
    {
      get { return _three_score; }
      set { _three_score = value; }
    }
    private uint _far_shoot_times;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"far_shoot_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint far_shoot_times
    {
      get { return _far_shoot_times; }
      set { _far_shoot_times = value; }
    }
    private uint _steal;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal
    {
      get { return _steal; }
      set { _steal = value; }
    }
    private uint _block;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block
    {
      get { return _block; }
      set { _block = value; }
    }
    private uint _rebound;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound
    {
      get { return _rebound; }
      set { _rebound = value; }
    }
    private uint _assist;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist
    {
      get { return _assist; }
      set { _assist = value; }
    }
    private uint _mvp;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mvp
    {
      get { return _mvp; }
      set { _mvp = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Index at tag 13, with zero omitted. The class does not check it against any list length.
    /// </summary>
    private uint _index;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _body_throw_catch;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint body_throw_catch
    {
      get { return _body_throw_catch; }
      set { _body_throw_catch = value; }
    }
    private uint _interception;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"interception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint interception
    {
      get { return _interception; }
      set { _interception = value; }
    }
    private uint _race_times;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _win_times;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    /// <summary>
    /// Separate fields from win_times and race_times at tags 17 and 16. The code holds them
    /// independently and derives neither pair from the other.
    /// </summary>
    private uint _show_win_times;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"show_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_win_times
    {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }
    private uint _show_race_times;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"show_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_race_times
    {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _role_grade;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"role_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_grade
    {
      get { return _role_grade; }
      set { _role_grade = value; }
    }
    /// <summary>
    /// Only tag 22 identifies this field on the wire. Zero is omitted like the other counters.
    /// </summary>
    private uint _platfrom;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    /// <summary>
    /// Optional nested message at tag 23, null by default and not written while null. Readers must
    /// handle it being absent.
    /// </summary>
    private MatchRoleData _raw_mrd = null;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"raw_mrd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MatchRoleData raw_mrd
    {
      get { return _raw_mrd; }
      set { _raw_mrd = value; }
    }
  
    /// <summary>
    /// Same lazy extension lookup as the other classes. Any tags above 23 or otherwise undeclared
    /// that reach a GameData are kept here across a read and write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
