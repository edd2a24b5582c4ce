/*
 * Protocol Buffers message contracts for protobuf-net: one large response with scores, per-side
 * data, award lists and many optional sub-results, a per-player stats record in two identical
 * forms, and a replay bundle that pairs replay data with string-valued match settings. Each class
 * only holds data. Private fields back public properties, and the ProtoMember tag on each property
 * decides which wire field it maps to; its name and position do not. Optional scalars and strings
 * are left off the wire when they equal their DefaultValue. Message-typed members start null, and
 * lists are created once and never replaced.
 */
namespace telnorix.proto.msg
{
  /// <summary>
  /// Contract named ExitGameResp in the message schema. It implements IExtensible, so fields
  /// carrying tags this class does not declare are kept on read and written back on the next
  /// serialization instead of being dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitGameResp")]
  public class ExitGameResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a parameterless constructor to create the instance before it fills it.
    /// The field initializers run here, so every list starts empty and every string starts as
    /// string.Empty, never null.
    /// </summary>
    public ExitGameResp() {}
    
    private uint _result;
    /// <summary>
    /// For a uint, TwosComplement means a plain varint. With IsRequired = false and
    /// DefaultValue(0), a result of 0 is not written, and a reader that sees no tag 1 keeps 0. A
    /// sent 0 and an absent field therefore read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Initialized to string.Empty to match the DefaultValue("") below. A fresh object and one read
    /// from bytes without tag 2 hold the same value.
    /// </summary>
    private string _acc_id = string.Empty;
    /// <summary>
    /// DataFormat.Default for a string writes it as length-prefixed UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private MatchType _match_type;
    /// <summary>
    /// IsRequired = true means tag 3 is written on every serialization, even when the enum holds
    /// its zero value, so the receiver always gets it explicitly. The enum goes out as its integer
    /// value in varint form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type;
    /// <summary>
    /// Required like match_type, so tag 4 is always present in the output whatever the enum value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private ExitMatchType _exit_type;
    /// <summary>
    /// Also required, so exit_type is always serialized, including its zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ExitMatchType exit_type
    {
      get { return _exit_type; }
      set { _exit_type = value; }
    }
    /// <summary>
    /// Readonly and getter-only. protobuf-net fills it by calling Add on the existing list, so
    /// deserializing into an object that already has entries appends to them rather than replacing
    /// them. Callers add to it; they cannot assign a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
    /// <summary>
    /// No IsPacked is set, so each KeyValueData is written as its own tag-6 length-delimited entry,
    /// in list order. An empty list writes nothing, and a reader sees an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> awards
    {
      get { return _awards; }
    }
  
    private uint _home_score;
    /// <summary>
    /// Required: a score of 0 is still written, so a 0–0 result is carried explicitly rather than
    /// by omission.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint home_score
    {
      get { return _home_score; }
      set { _home_score = value; }
    }
    private uint _away_score;
    /// <summary>
    /// Required, matching home_score, so both sides' scores are always present on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint away_score
    {
      get { return _away_score; }
      set { _away_score = value; }
    }
    /// <summary>
    /// Home and away entries use separate tags, 9 and 10. The tag alone records which side a
    /// GameData belongs to, and Add order within each list is kept through a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameData> _home_data = new global::System.Collections.Generic.List<GameData>();
    [global::ProtoBuf.ProtoMember(9, Name=@"home_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameData> home_data
    {
      get { return _home_data; }
    }

    /// <summary>
    /// Same element type as home_data but tag 10. Moving an item between the two lists changes
    /// which side it is reported under.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameData> _away_data = new global::System.Collections.Generic.List<GameData>();
    [global::ProtoBuf.ProtoMember(10, Name=@"away_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameData> away_data
    {
      get { return _away_data; }
    }

    /// <summary>
    /// Repeated message field. Each MultiAwardList is encoded as its own tag-11 entry, and an empty
    /// list costs no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MultiAwardList> _multi_awards = new global::System.Collections.Generic.List<MultiAwardList>();
    [global::ProtoBuf.ProtoMember(11, Name=@"multi_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MultiAwardList> multi_awards
    {
      get { return _multi_awards; }
    }

    /// <summary>
    /// Message-typed optional member with DefaultValue(null). Null is skipped on write, and after a
    /// read it stays null unless tag 12 was present, so every reader must null-check before use.
    /// </summary>
    private FirstWinAssist _firstWinAssist;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"firstWinAssist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FirstWinAssist firstWinAssist
    {
      get { return _firstWinAssist; }
      set { _firstWinAssist = value; }
    }
    /// <summary>
    /// Nullable like firstWinAssist. Only written when a GameEndAchievement object has been
    /// assigned.
    /// </summary>
    private GameEndAchievement _achievement;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameEndAchievement achievement
    {
      get { return _achievement; }
      set { _achievement = value; }
    }
    /// <summary>
    /// KeyTwoValueData entries are appended in arrival order under tag 14. Nothing here merges or
    /// deduplicates entries with equal keys.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyTwoValueData> _max_income = new global::System.Collections.Generic.List<KeyTwoValueData>();
    [global::ProtoBuf.ProtoMember(14, Name=@"max_income", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyTwoValueData> max_income
    {
      get { return _max_income; }
    }

    /// <summary>
    /// Tags 15 to 23 and 41 and 49 each hold a separate nullable sub-result. Nothing in this class
    /// allows only one of them to be set, so a sender may fill several, and a reader has to check
    /// each for null.
    /// </summary>
    private EndPracticeResp _practice;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndPracticeResp practice
    {
      get { return _practice; }
      set { _practice = value; }
    }
    private EndCareerResp _career;
    /// <summary>
    /// Null unless assigned; written under tag 16 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndCareerResp career
    {
      get { return _career; }
      set { _career = value; }
    }
    private EndRegularResp _regular;
    /// <summary>
    /// Null unless assigned; written under tag 17 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"regular", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndRegularResp regular
    {
      get { return _regular; }
      set { _regular = value; }
    }
    private EndChallengeResp _challenge;
    /// <summary>
    /// Null unless assigned; written under tag 18 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"challenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndChallengeResp challenge
    {
      get { return _challenge; }
      set { _challenge = value; }
    }
    private EndPracticePveResp _practice1v1;
    /// <summary>
    /// The property name and its type name differ; the wire uses tag 19 and the contract Name
    /// "practice1v1".
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"practice1v1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndPracticePveResp practice1v1
    {
      get { return _practice1v1; }
      set { _practice1v1 = value; }
    }
    private EndQualifyingResp _qualifying;
    /// <summary>
    /// Null unless assigned; written under tag 20 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"qualifying", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndQualifyingResp qualifying
    {
      get { return _qualifying; }
      set { _qualifying = value; }
    }
    private EndCustomRoomResp _custom_room;
    /// <summary>
    /// Null unless assigned; written under tag 21 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"custom_room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndCustomRoomResp custom_room
    {
      get { return _custom_room; }
      set { _custom_room = value; }
    }
    private EndEntertainmentResp _entertainment;
    /// <summary>
    /// Null unless assigned; written under tag 22 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"entertainment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndEntertainmentResp entertainment
    {
      get { return _entertainment; }
      set { _entertainment = value; }
    }
    private EndWeekResp _week;
    /// <summary>
    /// Null unless assigned; written under tag 23 only when present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"week", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndWeekResp week
    {
      get { return _week; }
      set { _week = value; }
    }
    private KingData _king_data;
    /// <summary>
    /// Optional nested KingData; absent on the wire, and null after a read, when never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"king_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public KingData king_data
    {
      get { return _king_data; }
      set { _king_data = value; }
    }
    /// <summary>
    /// Numeric ids, each written as its own unpacked varint under tag 25. The acc_id member at tag
    /// 2 is a string, so moving an id between the two needs a conversion by the caller.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _acc_id_list = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(25, Name=@"acc_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> acc_id_list
    {
      get { return _acc_id_list; }
    }

    private uint _assist_num;
    /// <summary>
    /// Optional counter; 0 is omitted on write and is also what a reader gets when tag 26 is
    /// missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"assist_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_num
    {
      get { return _assist_num; }
      set { _assist_num = value; }
    }
    /// <summary>
    /// No range is enforced by this class; any uint the sender sets is written unchanged, and only
    /// 0 is skipped.
    /// </summary>
    private uint _shiwakan_percent;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"shiwakan_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shiwakan_percent
    {
      get { return _shiwakan_percent; }
      set { _shiwakan_percent = value; }
    }
    private uint _assist_first_win_times;
    /// <summary>
    /// Omitted at 0 like the other optional counters, so a reader cannot tell a sent 0 from an
    /// absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"assist_first_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_first_win_times
    {
      get { return _assist_first_win_times; }
      set { _assist_first_win_times = value; }
    }
    /// <summary>
    /// Separate from awards (tag 6) though the element type is the same. Entries added here are
    /// never merged into that list, or the other way round.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValueData> _assist_awards = new global::System.Collections.Generic.List<KeyValueData>();
    [global::ProtoBuf.ProtoMember(29, Name=@"assist_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> assist_awards
    {
      get { return _assist_awards; }
    }

    private uint _contribution;
    /// <summary>
    /// Optional uint under tag 30, skipped on write when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private uint _mark_quite_flag;
    /// <summary>
    /// Carried as a uint rather than a bool, so any value survives a round trip, not just 0 and 1.
    /// Only 0 is left out of the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"mark_quite_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mark_quite_flag
    {
      get { return _mark_quite_flag; }
      set { _mark_quite_flag = value; }
    }
    private uint _mark_ai_flag;
    /// <summary>
    /// Same encoding as mark_quite_flag: a varint uint that is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"mark_ai_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mark_ai_flag
    {
      get { return _mark_ai_flag; }
      set { _mark_ai_flag = value; }
    }
    private uint _home_max_score;
    /// <summary>
    /// Optional, unlike the required home_score at tag 7: a home_max_score of 0 is not written at
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"home_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_max_score
    {
      get { return _home_max_score; }
      set { _home_max_score = value; }
    }
    private uint _away_max_score;
    /// <summary>
    /// Optional counterpart of away_score; 0 is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"away_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_max_score
    {
      get { return _away_max_score; }
      set { _away_max_score = value; }
    }
    private uint _week_win_point;
    /// <summary>
    /// Optional uint under tag 35, dropped on write when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"week_win_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint week_win_point
    {
      get { return _week_win_point; }
      set { _week_win_point = value; }
    }
    /// <summary>
    /// Appended under tag 36, one length-delimited entry per WeekAwardListInfoEx.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeekAwardListInfoEx> _update_week_award = new global::System.Collections.Generic.List<WeekAwardListInfoEx>();
    [global::ProtoBuf.ProtoMember(36, Name=@"update_week_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeekAwardListInfoEx> update_week_award
    {
      get { return _update_week_award; }
    }

    private readonly global::System.Collections.Generic.List<WeekAwardDetialInfo> _detail_week_award = new global::System.Collections.Generic.List<WeekAwardDetialInfo>();
    /// <summary>
    /// Type name WeekAwardDetialInfo as declared. It is filled by Add under tag 37 and never
    /// reassigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, Name=@"detail_week_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeekAwardDetialInfo> detail_week_award
    {
      get { return _detail_week_award; }
    }

    private uint _corps_first_win_flag;
    /// <summary>
    /// Stored as a uint, so values other than 0 and 1 are kept. It is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"corps_first_win_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_first_win_flag
    {
      get { return _corps_first_win_flag; }
      set { _corps_first_win_flag = value; }
    }
    private uint _corps_daily_limit;
    /// <summary>
    /// Optional uint; nothing here relates it to corps_daily_contri or caps either value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"corps_daily_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_daily_limit
    {
      get { return _corps_daily_limit; }
      set { _corps_daily_limit = value; }
    }
    private uint _corps_activ_limit;
    /// <summary>
    /// Optional uint under tag 40. The class holds it but never compares it with anything.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"corps_activ_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_activ_limit
    {
      get { return _corps_activ_limit; }
      set { _corps_activ_limit = value; }
    }
    private EndCorpsChampionResp _champion;
    /// <summary>
    /// Optional nested result. Null is skipped, and after a read it stays null unless tag 41 was
    /// present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"champion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndCorpsChampionResp champion
    {
      get { return _champion; }
      set { _champion = value; }
    }
    /// <summary>
    /// Initialized to string.Empty to match its DefaultValue, so an unset room_id is not written
    /// and reads back as empty.
    /// </summary>
    private string _room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    private RoleInfoCore _mvp_info;
    /// <summary>
    /// Optional nested RoleInfoCore. Callers must null-check, since it is only populated when tag
    /// 43 arrives.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"mvp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleInfoCore mvp_info
    {
      get { return _mvp_info; }
      set { _mvp_info = value; }
    }
    private uint _destory_flag;
    /// <summary>
    /// Member name as declared. It is a varint uint, omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"destory_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint destory_flag
    {
      get { return _destory_flag; }
      set { _destory_flag = value; }
    }
    private uint _equip_contribution;
    /// <summary>
    /// Optional uint under tag 45; no checks on range or relation to other fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"equip_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint equip_contribution
    {
      get { return _equip_contribution; }
      set { _equip_contribution = value; }
    }
    private uint _corps_equip_limit;
    /// <summary>
    /// Optional uint under tag 46, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"corps_equip_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_equip_limit
    {
      get { return _corps_equip_limit; }
      set { _corps_equip_limit = value; }
    }
    private uint _corps_daily_contri;
    /// <summary>
    /// Optional uint under tag 47, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"corps_daily_contri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_daily_contri
    {
      get { return _corps_daily_contri; }
      set { _corps_daily_contri = value; }
    }
    private uint _corps_equip_contri;
    /// <summary>
    /// Optional uint under tag 48, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"corps_equip_contri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_equip_contri
    {
      get { return _corps_equip_contri; }
      set { _corps_equip_contri = value; }
    }
    private EndGradeCupResp _grade_cup;
    /// <summary>
    /// Optional nested result; null unless tag 49 is read or a value is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"grade_cup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EndGradeCupResp grade_cup
    {
      get { return _grade_cup; }
      set { _grade_cup = value; }
    }
    private uint _return_match_times;
    /// <summary>
    /// Optional uint under tag 50, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"return_match_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint return_match_times
    {
      get { return _return_match_times; }
      set { _return_match_times = value; }
    }
    private uint _extra_time;
    /// <summary>
    /// Peers match members by tag number, not by position. Tag numbers need not be consecutive, and
    /// changing 54 here would break compatibility with any peer still using 54.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"extra_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra_time
    {
      get { return _extra_time; }
      set { _extra_time = value; }
    }
    private uint _home_short_score;
    /// <summary>
    /// Optional, unlike the required home_score, so a home_short_score of 0 sends nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"home_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_short_score
    {
      get { return _home_short_score; }
      set { _home_short_score = value; }
    }
    private uint _away_short_score;
    /// <summary>
    /// Optional like home_short_score; 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"away_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_short_score
    {
      get { return _away_short_score; }
      set { _away_short_score = value; }
    }
    /// <summary>
    /// Store for unrecognized fields, created lazily. It stays null until the library calls with
    /// createIfMissing true, so a message with no unknown fields carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is only reachable through IExtensible. The field is
    /// passed by ref so Extensible.GetExtensionObject can assign the newly created store into it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Has the same six tags, types, required flags and defaults as ShowAchievementResp, so bytes
    /// written from either class deserialize into the other field for field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowAchievement")]
    public class ShowAchievement : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Parameterless constructor for protobuf-net; initializers set both strings to string.Empty.
      /// </summary>
      public ShowAchievement() {}
      
      private string _acc_id = string.Empty;
      /// <summary>
      /// Optional string under tag 1; an empty value is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string acc_id
      {
        get { return _acc_id; }
        set { _acc_id = value; }
      }
      private string _title = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      private uint _race_times;
      /// <summary>
      /// Optional uint counter; 0 is omitted and reads back as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint race_times
      {
        get { return _race_times; }
        set { _race_times = value; }
      }
      private uint _win_times;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint win_times
      {
        get { return _win_times; }
        set { _win_times = value; }
      }
      private uint _max_score;
      /// <summary>
      /// The only required member in this contract. max_score is always written, even when 0, while
      /// the other numeric fields disappear at 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_score
      {
        get { return _max_score; }
        set { _max_score = value; }
      }
      private uint _skill_nums;
      /// <summary>
      /// Optional uint under tag 6, dropped when 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint skill_nums
      {
        get { return _skill_nums; }
        set { _skill_nums = value; }
      }
      /// <summary>
      /// Holds fields this contract does not declare, so they pass through a read and a later
      /// write.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Shares its wire layout with ShowAchievement. Changing a tag, type or required flag in only
    /// one of the two breaks reading one's bytes as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowAchievementResp")]
    public class ShowAchievementResp : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Parameterless constructor used by protobuf-net before it fills the fields.
      /// </summary>
      public ShowAchievementResp() {}
      
      private string _acc_id = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string acc_id
      {
        get { return _acc_id; }
        set { _acc_id = value; }
      }
      private string _title = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      private uint _race_times;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint race_times
      {
        get { return _race_times; }
        set { _race_times = value; }
      }
      private uint _win_times;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint win_times
      {
        get { return _win_times; }
        set { _win_times = value; }
      }
      private uint _max_score;
      /// <summary>
      /// Required here as in ShowAchievement, so a max_score of 0 is still sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint max_score
      {
        get { return _max_score; }
        set { _max_score = value; }
      }
      private uint _skill_nums;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint skill_nums
      {
        get { return _skill_nums; }
        set { _skill_nums = value; }
      }
      /// <summary>
      /// Unknown-field store, created on first need by the library.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Every member, including those named like switches, scores, rates and times, is a string, and
    /// this class parses none of them. The text format is set entirely by whoever fills and reads
    /// it. All members are optional with an empty-string default, so unset members add no bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientMatchInfoData")]
    public class ClientMatchInfoData : global::ProtoBuf.IExtensible
    {
      public ClientMatchInfoData() {}
      
      /// <summary>
      /// A string id. ExitGameResp.acc_id_list holds ulong ids, so copying between the two needs an
      /// explicit conversion.
      /// </summary>
      private string _main_acc_id = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"main_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string main_acc_id
      {
        get { return _main_acc_id; }
        set { _main_acc_id = value; }
      }
      private string _main_name = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"main_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string main_name
      {
        get { return _main_name; }
        set { _main_name = value; }
      }
      private string _enable_ai = string.Empty;
      /// <summary>
      /// Text, not bool; any string, including values other than true or false, is stored and sent
      /// unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enable_ai", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enable_ai
      {
        get { return _enable_ai; }
        set { _enable_ai = value; }
      }
      private string _enable_defenders = string.Empty;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enable_defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enable_defenders
      {
        get { return _enable_defenders; }
        set { _enable_defenders = value; }
      }
      private string _enable_timeing = string.Empty;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enable_timeing", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enable_timeing
      {
        get { return _enable_timeing; }
        set { _enable_timeing = value; }
      }
      private string _match_time = string.Empty;
      /// <summary>
      /// A string, not a numeric duration; the class does no parsing or validation.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"match_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string match_time
      {
        get { return _match_time; }
        set { _match_time = value; }
      }
      private string _enable_score = string.Empty;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enable_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enable_score
      {
        get { return _enable_score; }
        set { _enable_score = value; }
      }
      private string _def_home_score = string.Empty;
      /// <summary>
      /// Text here, while ExitGameResp carries scores as uint, so moving a value between them needs
      /// a parse or format step by the caller.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"def_home_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string def_home_score
      {
        get { return _def_home_score; }
        set { _def_home_score = value; }
      }
      private string _def_away_score = string.Empty;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"def_away_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string def_away_score
      {
        get { return _def_away_score; }
        set { _def_away_score = value; }
      }
      private string _enable_shoot_rate = string.Empty;
      /// <summary>
      /// Stored as text; nothing here links it to home_shoot_rate or away_shoot_rate.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enable_shoot_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enable_shoot_rate
      {
        get { return _enable_shoot_rate; }
        set { _enable_shoot_rate = value; }
      }
      private string _home_shoot_rate = string.Empty;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"home_shoot_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string home_shoot_rate
      {
        get { return _home_shoot_rate; }
        set { _home_shoot_rate = value; }
      }
      private string _away_shoot_rate = string.Empty;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"away_shoot_rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string away_shoot_rate
      {
        get { return _away_shoot_rate; }
        set { _away_shoot_rate = value; }
      }
      private string _save_time = string.Empty;
      /// <summary>
      /// Free-form string under tag 13; an empty value is not serialized.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"save_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string save_time
      {
        get { return _save_time; }
        set { _save_time = value; }
      }
      /// <summary>
      /// Keeps unrecognized tags so they survive a round trip through this class.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs a MatchReplayData with a ClientMatchInfoData. Both members are optional and null by
    /// default, so a bundle can be written with either, both or neither present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientMatchReplayData")]
    public class ClientMatchReplayData : global::ProtoBuf.IExtensible
    {
      public ClientMatchReplayData() {}
      
      /// <summary>
      /// Nested message under tag 1. Null is skipped on write and stays null after a read without
      /// tag 1.
      /// </summary>
      private MatchReplayData _replay_data;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"replay_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public MatchReplayData replay_data
      {
        get { return _replay_data; }
        set { _replay_data = value; }
      }
      /// <summary>
      /// Nested ClientMatchInfoData under tag 2. After deserialization it is null unless the bytes
      /// contained tag 2, so readers must check it.
      /// </summary>
      private ClientMatchInfoData _match_info;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public ClientMatchInfoData match_info
      {
        get { return _match_info; }
        set { _match_info = value; }
      }
      /// <summary>
      /// Holds unknown fields read into this bundle so that a re-serialization writes them back.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
