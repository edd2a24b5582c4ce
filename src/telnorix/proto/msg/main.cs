/*
 * Declares seven protobuf-net message contracts that hold mostly unsigned integer counters, plus a
 * few lists and one string, with no logic beyond plain property get and set. The serializer finds
 * each property through its ProtoMember attribute and writes or reads it by the numeric tag, not
 * by the property name, so the tags are the wire contract and must not be renumbered or reused
 * with another type. Every class implements IExtensible, so fields whose tags a class does not
 * declare are kept in a per-instance extension store and round-trip untouched. Nested messages
 * only link by containment: QualifyingInfo embeds lists of BattleInfo and RoleInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace telnorix.proto.msg
{
  /// <summary>
  /// A single optional counter; with its default of zero a serialized instance is an empty payload
  /// of zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChatChannelInfo")]
  public class ChatChannelInfo : IExtensible
  {
    public ChatChannelInfo() {}
    
    /// <summary>
    /// The field initializer and the DefaultValue attribute must agree: protobuf-net skips writing
    /// an optional member whose value equals the declared default, so zero never reaches the wire
    /// and a reader cannot tell an explicit zero from an absent field.
    /// </summary>
    private uint _last_world_chat_time = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"last_world_chat_time", DataFormat = DataFormat.TwosComplement)]
    public uint last_world_chat_time
    {
      get { return _last_world_chat_time; }
      set { _last_world_chat_time = value; }
    }
    /// <summary>
    /// Lazily created store for fields read from the wire whose tags this class does not declare;
    /// it stays null until the serializer or a caller asks for it with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Delegates to the library helper, which creates the store on first demand when
    /// createIfMissing is true and otherwise may return null, letting unknown fields survive a
    /// deserialize and re-serialize cycle.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Six optional counters at tags 1 to 6; the same names, tags and encoding open PvpRegularInfo,
  /// so bytes written from one type can be read into the other for these six fields.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PvpPlusInfo")]
  public class PvpPlusInfo : IExtensible
  {
    public PvpPlusInfo() {}
    
    private uint _score = default(uint);
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: 7 bits per byte, low group first, high bit
    /// set on all but the last, so 300 is written as 0xAC 0x02 after the one-byte key 0x08 and any
    /// value up to 4294967295 takes at most five bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _race_times = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _winning_streak = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"winning_streak", DataFormat = DataFormat.TwosComplement)]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    private uint _win_times = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _max_winning_streak = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    private uint _kill_goal_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"kill_goal_times", DataFormat = DataFormat.TwosComplement)]
    public uint kill_goal_times
    {
      get { return _kill_goal_times; }
      set { _kill_goal_times = value; }
    }
    /// <summary>
    /// Holds unknown tags, for example fields 7 to 23 when a PvpRegularInfo payload is read into
    /// this class.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Extends the PvpPlusInfo layout: tags 1 to 6 match it exactly, then tags 7 to 23 add more
  /// counters, so reading a PvpPlusInfo payload here leaves tags 7 to 23 at zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PvpRegularInfo")]
  public class PvpRegularInfo : IExtensible
  {
    public PvpRegularInfo() {}
    
    private uint _score = default(uint);
    /// <summary>
    /// Tags 1 to 15 fit a one-byte field key, so the frequently set counters up to steal_king stay
    /// cheap to encode.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _race_times = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _winning_streak = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    private uint _win_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = DataFormat.TwosComplement)]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _max_winning_streak = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    private uint _kill_goal_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"kill_goal_times", DataFormat = DataFormat.TwosComplement)]
    public uint kill_goal_times
    {
      get { return _kill_goal_times; }
      set { _kill_goal_times = value; }
    }
    /// <summary>
    /// Tags 7 to 12 exist only in this class and are not understood by PvpPlusInfo, which would
    /// park them in its extension store.
    /// </summary>
    private uint _mvp_times = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"mvp_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    private uint _score_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(8, IsRequired = false, Name=@"score_king", DataFormat = DataFormat.TwosComplement)]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"rebound_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king = default(uint);
    [ProtoMember(10, IsRequired = false, Name=@"block_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"assist_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    private uint _steal_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(12, IsRequired = false, Name=@"steal_king", DataFormat = DataFormat.TwosComplement)]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// Each show_ member takes the tag of its unprefixed counterpart plus 11 (race_times 2 to 13,
    /// steal_king 12 to 23); nothing in the code links the pairs, so each is set and serialized on
    /// its own.
    /// </summary>
    private uint _show_race_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(13, IsRequired = false, Name=@"show_race_times", DataFormat = DataFormat.TwosComplement)]
    public uint show_race_times
    {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }
    /// <summary>
    /// From tag 16 upward the key needs two bytes: tag 16 with varint wire type encodes as 0x80
    /// 0x01.
    /// </summary>
    private uint _show_winning_streak = default(uint);
    [ProtoMember(14, IsRequired = false, Name=@"show_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_winning_streak
    {
      get { return _show_winning_streak; }
      set { _show_winning_streak = value; }
    }
    private uint _show_win_times = default(uint);
    [ProtoMember(15, IsRequired = false, Name=@"show_win_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_win_times
    {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }
    private uint _show_max_winning_streak = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"show_max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_max_winning_streak
    {
      get { return _show_max_winning_streak; }
      set { _show_max_winning_streak = value; }
    }
    private uint _show_kill_goal_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(17, IsRequired = false, Name=@"show_kill_goal_times", DataFormat = DataFormat.TwosComplement)]
    public uint show_kill_goal_times
    {
      get { return _show_kill_goal_times; }
      set { _show_kill_goal_times = value; }
    }
    private uint _show_mvp_times = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"show_mvp_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_mvp_times
    {
      get { return _show_mvp_times; }
      set { _show_mvp_times = value; }
    }
    private uint _show_score_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(19, IsRequired = false, Name=@"show_score_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_score_king
    {
      get { return _show_score_king; }
      set { _show_score_king = value; }
    }
    private uint _show_rebound_king = default(uint);
    [ProtoMember(20, IsRequired = false, Name=@"show_rebound_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_rebound_king
    {
      get { return _show_rebound_king; }
      set { _show_rebound_king = value; }
    }
    private uint _show_block_king = default(uint);
    [ProtoMember(21, IsRequired = false, Name=@"show_block_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_block_king
    {
      get { return _show_block_king; }
      set { _show_block_king = value; }
    }
    private uint _show_assist_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(22, IsRequired = false, Name=@"show_assist_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_assist_king
    {
      get { return _show_assist_king; }
      set { _show_assist_king = value; }
    }
    private uint _show_steal_king = default(uint);
    [ProtoMember(23, IsRequired = false, Name=@"show_steal_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_steal_king
    {
      get { return _show_steal_king; }
      set { _show_steal_king = value; }
    }
    /// <summary>
    /// Keeps unknown fields for this class, same pattern as the other contracts.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags start at 2, so no member here reads tag 1; a tag 1 field in incoming bytes lands in the
  /// extension store instead of a property.
  /// </summary>
  [Serializable, ProtoContract(Name=@"RaceInfo")]
  public class RaceInfo : IExtensible
  {
    public RaceInfo() {}
    
    /// <summary>
    /// Optional with default zero, so a zero count is omitted when written.
    /// </summary>
    private uint _run_times = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"run_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint run_times
    {
      get { return _run_times; }
      set { _run_times = value; }
    }
    private uint _reset_times = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"reset_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint reset_times
    {
      get { return _reset_times; }
      set { _reset_times = value; }
    }
    /// <summary>
    /// The list is readonly with no setter, so protobuf-net fills the existing instance and a
    /// deserialize into an already populated object appends rather than replaces. Without IsPacked
    /// each element is written with its own key, so [5, 300] becomes 0x20 0x05 0x20 0xAC 0x02.
    /// </summary>
    private readonly List<uint> _apart_list = new List<uint>();
    [ProtoMember(4, Name=@"apart_list", DataFormat = DataFormat.TwosComplement)]
    public List<uint> apart_list
    {
      get { return _apart_list; }
    }
  
    /// <summary>
    /// Unknown-field store, including any tag 1 data.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two parallel groups of three counters, tags 1 to 3 with suffix 1 and tags 4 to 6 with suffix
  /// 2, followed by one extra counter; nothing in the code ties the groups together.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LotteryInfo")]
  public class LotteryInfo : IExtensible
  {
    public LotteryInfo() {}
    
    /// <summary>
    /// Zero is the default here too, so a fresh instance serializes to nothing and every field
    /// reads back as zero.
    /// </summary>
    private uint _total_times1 = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"total_times1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint total_times1
    {
      get { return _total_times1; }
      set { _total_times1 = value; }
    }
    private uint _free_times1 = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"free_times1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint free_times1
    {
      get { return _free_times1; }
      set { _free_times1 = value; }
    }
    private uint _last_time1 = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"last_time1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint last_time1
    {
      get { return _last_time1; }
      set { _last_time1 = value; }
    }
    /// <summary>
    /// Second group mirrors tags 1 to 3 at tags 4 to 6 with identical encoding.
    /// </summary>
    private uint _total_times2 = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"total_times2", DataFormat = DataFormat.TwosComplement)]
    public uint total_times2
    {
      get { return _total_times2; }
      set { _total_times2 = value; }
    }
    private uint _free_times2 = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"free_times2", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint free_times2
    {
      get { return _free_times2; }
      set { _free_times2 = value; }
    }
    private uint _last_time2 = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"last_time2", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint last_time2
    {
      get { return _last_time2; }
      set { _last_time2 = value; }
    }
    /// <summary>
    /// Tag 7 still fits a one-byte key, 0x38, before its varint value.
    /// </summary>
    private uint _diamond_multi_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name=@"diamond_multi_times", DataFormat = DataFormat.TwosComplement)]
    public uint diamond_multi_times
    {
      get { return _diamond_multi_times; }
      set { _diamond_multi_times = value; }
    }
    /// <summary>
    /// Unknown-field store, as in the other contracts.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes two repeated nested messages, two counters, a string and another counter; the nested
  /// lists are written in order, so element order on the wire is the list order.
  /// </summary>
  [Serializable, ProtoContract(Name=@"QualifyingInfo")]
  public class QualifyingInfo : IExtensible
  {
    public QualifyingInfo() {}
    
    /// <summary>
    /// Each BattleInfo is written as a length-prefixed submessage after key 0x0A (tag 1,
    /// length-delimited); as with every getter-only list, deserializing into a reused instance
    /// appends to what is already there.
    /// </summary>
    private readonly List<BattleInfo> _battle = new List<BattleInfo>();
    [ProtoMember(1, Name=@"battle", DataFormat = DataFormat.Default)]
    public List<BattleInfo> battle
    {
      get { return _battle; }
    }
  
    /// <summary>
    /// Optional uint, omitted when zero.
    /// </summary>
    private uint _max_ranking = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"max_ranking", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_ranking
    {
      get { return _max_ranking; }
      set { _max_ranking = value; }
    }
    private uint _run_times = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"run_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint run_times
    {
      get { return _run_times; }
      set { _run_times = value; }
    }
    /// <summary>
    /// Repeated submessages under key 0x22 (tag 4, length-delimited), with the same append-on-merge
    /// behaviour as battle.
    /// </summary>
    private readonly List<RoleInfo> _role = new List<RoleInfo>();
    [ProtoMember(4, Name=@"role", DataFormat = DataFormat.Default)]
    public List<RoleInfo> role
    {
      get { return _role; }
    }
  
    /// <summary>
    /// Strings are written as a length prefix followed by UTF-8 bytes; because the default is the
    /// empty string, an empty value is omitted and reads back as empty.
    /// </summary>
    private string _battle_time = string.Empty;
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"battle_time", DataFormat = DataFormat.Default)]
    public string battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    /// <summary>
    /// Optional counter at tag 6, omitted when zero.
    /// </summary>
    private uint _buy_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name=@"buy_times", DataFormat = DataFormat.TwosComplement)]
    public uint buy_times
    {
      get { return _buy_times; }
      set { _buy_times = value; }
    }
    /// <summary>
    /// Unknown-field store, so newer fields sent to an older reader are not lost on re-serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The first seven declared fields are marked IsRequired with no DefaultValue, so they are always
  /// written even when zero; the rest are optional and omitted at zero. Its tag numbering differs
  /// from PvpRegularInfo, so the two payloads are not interchangeable.
  /// </summary>
  [Serializable, ProtoContract(Name=@"QualifyingNewInfo")]
  public class QualifyingNewInfo : IExtensible
  {
    public QualifyingNewInfo() {}
    
    /// <summary>
    /// With IsRequired true a zero is still emitted, costing two bytes, key 0x08 then 0x00, on
    /// every serialize.
    /// </summary>
    private uint _race_times;
    [ProtoMember(1, IsRequired = true, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _win_times;
    [ProtoMember(2, IsRequired = true, Name=@"win_times", DataFormat = DataFormat.TwosComplement)]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _max_winning_streak;
    [ProtoMember(3, IsRequired = true, Name=@"max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    private uint _max_score;
    [ProtoMember(4, IsRequired = true, Name=@"max_score", DataFormat = DataFormat.TwosComplement)]
    public uint max_score
    {
      get { return _max_score; }
      set { _max_score = value; }
    }
    /// <summary>
    /// Tag 5 holds score here, while PvpPlusInfo and PvpRegularInfo use tag 1 for score.
    /// </summary>
    private uint _score;
    [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Tag 6 is skipped, so winning_streak sits at 7 and no property reads tag 6.
    /// </summary>
    private uint _winning_streak;
    [ProtoMember(7, IsRequired = true, Name=@"winning_streak", DataFormat = DataFormat.TwosComplement)]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    /// <summary>
    /// Last of the always-written fields; everything from tag 9 on is optional.
    /// </summary>
    private uint _season;
    [ProtoMember(8, IsRequired = true, Name=@"season", DataFormat = DataFormat.TwosComplement)]
    public uint season
    {
      get { return _season; }
      set { _season = value; }
    }
    /// <summary>
    /// Optional counters resume at tag 9 with zero as the omitted default.
    /// </summary>
    private uint _kill_goal_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(9, IsRequired = false, Name=@"kill_goal_times", DataFormat = DataFormat.TwosComplement)]
    public uint kill_goal_times
    {
      get { return _kill_goal_times; }
      set { _kill_goal_times = value; }
    }
    private uint _mvp_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(10, IsRequired = false, Name=@"mvp_times", DataFormat = DataFormat.TwosComplement)]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    private uint _score_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(11, IsRequired = false, Name=@"score_king", DataFormat = DataFormat.TwosComplement)]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king = default(uint);
    [ProtoMember(12, IsRequired = false, Name=@"rebound_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king = default(uint);
    [ProtoMember(13, IsRequired = false, Name=@"block_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(14, IsRequired = false, Name=@"assist_king", DataFormat = DataFormat.TwosComplement)]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    private uint _steal_king = default(uint);
    [ProtoMember(15, IsRequired = false, Name=@"steal_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// Tag 16 is the first two-byte key in this class (0x80 0x01), so fields from here on cost one
    /// extra byte each when present.
    /// </summary>
    private uint _total_race_times = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"total_race_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint total_race_times
    {
      get { return _total_race_times; }
      set { _total_race_times = value; }
    }
    /// <summary>
    /// Written as a varint like the counters; a value above 2097151 needs four or five bytes.
    /// </summary>
    private uint _last_race_time = default(uint);
    [ProtoMember(17, IsRequired = false, Name=@"last_race_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint last_race_time
    {
      get { return _last_race_time; }
      set { _last_race_time = value; }
    }
    private uint _total_win_times = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"total_win_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint total_win_times
    {
      get { return _total_win_times; }
      set { _total_win_times = value; }
    }
    /// <summary>
    /// Repeated uints written unpacked under key 0x98 0x01 (tag 19, varint), one key per element;
    /// getter-only, so a merge appends to the existing list.
    /// </summary>
    private readonly List<uint> _grade_awards = new List<uint>();
    [ProtoMember(19, Name=@"grade_awards", DataFormat = DataFormat.TwosComplement)]
    public List<uint> grade_awards
    {
      get { return _grade_awards; }
    }
  
    /// <summary>
    /// The show_ block runs tags 20 to 32 in an order that differs from PvpRegularInfo's show_
    /// block, for example show_win_times is 21 here but 15 there, so values cannot be copied across
    /// by tag.
    /// </summary>
    private uint _show_race_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(20, IsRequired = false, Name=@"show_race_times", DataFormat = DataFormat.TwosComplement)]
    public uint show_race_times
    {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }
    private uint _show_win_times = default(uint);
    [ProtoMember(21, IsRequired = false, Name=@"show_win_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_win_times
    {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }
    private uint _show_max_winning_streak = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(22, IsRequired = false, Name=@"show_max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    public uint show_max_winning_streak
    {
      get { return _show_max_winning_streak; }
      set { _show_max_winning_streak = value; }
    }
    private uint _show_winning_streak = default(uint);
    [ProtoMember(23, IsRequired = false, Name=@"show_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_winning_streak
    {
      get { return _show_winning_streak; }
      set { _show_winning_streak = value; }
    }
    private uint _show_kill_goal_times = default(uint);
    [ProtoMember(24, IsRequired = false, Name=@"show_kill_goal_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_kill_goal_times
    {
      get { return _show_kill_goal_times; }
      set { _show_kill_goal_times = value; }
    }
    private uint _show_mvp_times = default(uint);
    [ProtoMember(25, IsRequired = false, Name=@"show_mvp_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_mvp_times
    {
      get { return _show_mvp_times; }
      set { _show_mvp_times = value; }
    }
    private uint _show_score_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(26, IsRequired = false, Name=@"show_score_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_score_king
    {
      get { return _show_score_king; }
      set { _show_score_king = value; }
    }
    private uint _show_rebound_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(27, IsRequired = false, Name=@"show_rebound_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_rebound_king
    {
      get { return _show_rebound_king; }
      set { _show_rebound_king = value; }
    }
    private uint _show_block_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(28, IsRequired = false, Name=@"show_block_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_block_king
    {
      get { return _show_block_king; }
      set { _show_block_king = value; }
    }
    private uint _show_assist_king = default(uint);
    [ProtoMember(29, IsRequired = false, Name=@"show_assist_king", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_assist_king
    {
      get { return _show_assist_king; }
      set { _show_assist_king = value; }
    }
    private uint _show_steal_king = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(30, IsRequired = false, Name=@"show_steal_king", DataFormat = DataFormat.TwosComplement)]
    public uint show_steal_king
    {
      get { return _show_steal_king; }
      set { _show_steal_king = value; }
    }
    /// <summary>
    /// Tags 31 and 32 add show_ variants of the total counters at tags 16 and 18.
    /// </summary>
    private uint _show_total_race_times = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(31, IsRequired = false, Name=@"show_total_race_times", DataFormat = DataFormat.TwosComplement)]
    public uint show_total_race_times
    {
      get { return _show_total_race_times; }
      set { _show_total_race_times = value; }
    }
    private uint _show_total_win_times = default(uint);
    [ProtoMember(32, IsRequired = false, Name=@"show_total_win_times", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint show_total_win_times
    {
      get { return _show_total_win_times; }
      set { _show_total_win_times = value; }
    }
    /// <summary>
    /// Highest tag in the file; its key encodes as 0x88 0x02, since 33 shifted left 3 is 264.
    /// </summary>
    private uint _max_history_score = default(uint);
    [ProtoMember(33, IsRequired = false, Name=@"max_history_score", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint max_history_score
    {
      get { return _max_history_score; }
      set { _max_history_score = value; }
    }
    /// <summary>
    /// Unknown-field store, as in every contract here.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
