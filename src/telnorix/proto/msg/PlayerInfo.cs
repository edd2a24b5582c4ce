/*
 * Holds one player's record as a protobuf-net message: identity strings and ids, a long run of
 * unsigned counters, and references to nested message objects, each bound to a fixed field number
 * from 1 to 92. Nothing here runs logic of its own: protobuf-net reads the attributes, uses each
 * property to get or set its backing field, and picks the wire format from the declared
 * DataFormat. Scalars equal to their declared default and nested objects left null are not
 * written, so a reader sees zero, empty or null for anything not sent. Fields on the wire whose
 * numbers are not declared here are kept in the extension store and written back out, so they
 * survive a read-then-write pass.
 */
namespace telnorix.proto.msg
{
  /// <summary>
  /// ProtoContract makes the type readable and writable by protobuf-net, and its Name only affects
  /// schema output, not the bytes. Serializable marks the type for runtime serializers that require
  /// it. The class has no validation, so any combination of values, including all defaults, is a
  /// valid message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")]
  public class PlayerInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this public parameterless constructor to build the object before filling
    /// it from the input. The field initializers (empty strings, zeros and nulls) run first, so any
    /// field absent from the input keeps those values.
    /// </summary>
    public PlayerInfo() {}
    
    /// <summary>
    /// The initializer "" matches DefaultValue(""), so a new object and a decoded object that
    /// lacked field 1 both report "" rather than null. Keeping the initializer equal to the
    /// attribute is what makes skipping the default on write lossless.
    /// </summary>
    private string _acc_name = "";
    /// <summary>
    /// The number 1 is what goes on the wire, not the Name, so renumbering breaks reading of bytes
    /// already encoded. A Default-format string is written length-prefixed in UTF-8 after the key
    /// byte 0x0A (1*8+2), so "ab" becomes 0x0A 0x02 0x61 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_name
    {
      get { return _acc_name; }
      // The setter stores whatever it is given, including null. protobuf-net does not write a null
      // string, and the getter then returns null instead of "" until a new value is assigned.
      set { _acc_name = value; }
    }
    /// <summary>
    /// Declared as ulong, so the full 64-bit range round-trips. A value of zero matches the default
    /// and is left out of the output.
    /// </summary>
    private ulong _acc_id;
    /// <summary>
    /// For an unsigned type, TwosComplement gives a plain varint of 1 to 10 bytes. For example,
    /// acc_id = 300 is written as the key 0x10 (2*8+0) followed by 0xAC 0x02, since 300 = 2*128 +
    /// 44 and the low group carries the continuation bit.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _name = "";
    /// <summary>
    /// Encoded the same way as acc_name but under key byte 0x1A (3*8+2). Its "" default is likewise
    /// omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    /// <summary>
    /// A uint varint takes 1 byte for values below 128 and up to 5 bytes for uint.MaxValue
    /// (4294967295). The property does no range checking, so any uint is accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// No Specified flag or ShouldSerialize method accompanies this or the other scalars. A
    /// receiver therefore cannot tell an explicit 0 from a field that was never sent, because both
    /// decode to 0.
    /// </summary>
    private uint _exp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _diamond_free;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"diamond_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_free
    {
      get { return _diamond_free; }
      set { _diamond_free = value; }
    }
    private uint _coupons;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"coupons", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint coupons
    {
      get { return _coupons; }
      set { _coupons = value; }
    }
    private uint _honor;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor
    {
      get { return _honor; }
      set { _honor = value; }
    }
    private uint _honor2;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"honor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor2
    {
      get { return _honor2; }
      set { _honor2 = value; }
    }
    private uint _prestige;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prestige
    {
      get { return _prestige; }
      set { _prestige = value; }
    }
    private uint _contribution;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private uint _reputation;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reputation
    {
      get { return _reputation; }
      set { _reputation = value; }
    }
    private uint _hp;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private uint _valid;
    /// <summary>
    /// Stored and sent as a plain uint like the counters around it. The property accepts any value
    /// and writes it unless it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint valid
    {
      get { return _valid; }
      set { _valid = value; }
    }
    private uint _logout_time;
    /// <summary>
    /// This is the first field number above 15, so from here on every key needs two varint bytes.
    /// For field 16 with varint wire type, the key is 16*8+0 = 128, which is written as 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"logout_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint logout_time
    {
      get { return _logout_time; }
      set { _logout_time = value; }
    }
    private string _icon = "";
    /// <summary>
    /// The key for string field 17 is 17*8+2 = 138, which is written as 0x8A 0x01 ahead of the
    /// length prefix and the UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _captain;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint captain
    {
      get { return _captain; }
      set { _captain = value; }
    }
    /// <summary>
    /// Nested message references start as null, which matches DefaultValue(null), and nothing is
    /// written while they stay null. On read, protobuf-net creates the object when field 19 first
    /// appears.
    /// </summary>
    private ExtraInfo _extra_info = null;
    /// <summary>
    /// The key is 19*8+2 = 154, written as 0x9A 0x01, followed by the length of the nested
    /// message's bytes. If the field appears more than once in the input, protobuf-net merges the
    /// later occurrences into the same instance instead of replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"extra_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExtraInfo extra_info
    {
      get { return _extra_info; }
      set { _extra_info = value; }
    }
    /// <summary>
    /// The setter keeps the reference it is given without copying it. Changes made through the
    /// caller's reference therefore show up in this message and in what it serializes next.
    /// </summary>
    private RaceInfo _race_info = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"race_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RaceInfo race_info
    {
      get { return _race_info; }
      set { _race_info = value; }
    }
    private uint _cur_regular_points;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"cur_regular_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_regular_points
    {
      get { return _cur_regular_points; }
      set { _cur_regular_points = value; }
    }
    private uint _last_regular_points;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"last_regular_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_regular_points
    {
      get { return _last_regular_points; }
      set { _last_regular_points = value; }
    }
    private uint _regular_winning_streak;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"regular_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_winning_streak
    {
      get { return _regular_winning_streak; }
      set { _regular_winning_streak = value; }
    }
    private RankTime _rank_time = null;
    /// <summary>
    /// Like the other nested fields, it is written only when non-null. An empty but non-null
    /// instance still produces a key and a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"rank_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankTime rank_time
    {
      get { return _rank_time; }
      set { _rank_time = value; }
    }
    private uint _qualifying_ranking;
    /// <summary>
    /// Independent of cur_regular_points and the other rank scalars: nothing in this class keeps
    /// them consistent with one another.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"qualifying_ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_ranking
    {
      get { return _qualifying_ranking; }
      set { _qualifying_ranking = value; }
    }
    private uint _cur_tour_id;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"cur_tour_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_tour_id
    {
      get { return _cur_tour_id; }
      set { _cur_tour_id = value; }
    }
    private uint _max_tour_id;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"max_tour_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_tour_id
    {
      get { return _max_tour_id; }
      set { _max_tour_id = value; }
    }
    private uint _tour_reset_times;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"tour_reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tour_reset_times
    {
      get { return _tour_reset_times; }
      set { _tour_reset_times = value; }
    }
    private uint _tour_fail_times;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"tour_fail_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tour_fail_times
    {
      get { return _tour_fail_times; }
      set { _tour_fail_times = value; }
    }
    private PvpPlusInfo _pvp_plus = null;
    /// <summary>
    /// Same lifecycle as extra_info. It is null until assigned or read from field 30, and
    /// protobuf-net allocates it on demand while deserializing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"pvp_plus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpPlusInfo pvp_plus
    {
      get { return _pvp_plus; }
      set { _pvp_plus = value; }
    }
    private GuideInfo _guide_info = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"guide_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GuideInfo guide_info
    {
      get { return _guide_info; }
      set { _guide_info = value; }
    }
    private VipInfo _vip = null;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VipInfo vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private NewComerInfo _new_comer_info = null;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"new_comer_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NewComerInfo new_comer_info
    {
      get { return _new_comer_info; }
      set { _new_comer_info = value; }
    }
    private ActivityInfo _activity_info = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ActivityInfo activity_info
    {
      get { return _activity_info; }
      set { _activity_info = value; }
    }
    private NewComerTrialInfo _new_comer_trial_info = null;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"new_comer_trial_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NewComerTrialInfo new_comer_trial_info
    {
      get { return _new_comer_trial_info; }
      set { _new_comer_trial_info = value; }
    }
    private PvpRegularInfo _pvp_regular = null;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"pvp_regular", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpRegularInfo pvp_regular
    {
      get { return _pvp_regular; }
      set { _pvp_regular = value; }
    }
    private QualifyingNewInfo _qualifying_new = null;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"qualifying_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewInfo qualifying_new
    {
      get { return _qualifying_new; }
      set { _qualifying_new = value; }
    }
    private uint _qualifying_new_score;
    /// <summary>
    /// This score sits beside the nested qualifying_new object as a separate top-level field. The
    /// two are written and read independently, and no code here copies one into the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"qualifying_new_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_score
    {
      get { return _qualifying_new_score; }
      set { _qualifying_new_score = value; }
    }
    private PvpLadderInfo _pvp_ladder = null;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"pvp_ladder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpLadderInfo pvp_ladder
    {
      get { return _pvp_ladder; }
      set { _pvp_ladder = value; }
    }
    private uint _pvp_ladder_score;
    /// <summary>
    /// Together with pvp_ladder_time, this forms two plain scalars stored next to the nested
    /// pvp_ladder object. Each is omitted while zero, so the receiver must treat a missing value as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"pvp_ladder_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_ladder_score
    {
      get { return _pvp_ladder_score; }
      set { _pvp_ladder_score = value; }
    }
    private uint _pvp_ladder_time;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"pvp_ladder_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_ladder_time
    {
      get { return _pvp_ladder_time; }
      set { _pvp_ladder_time = value; }
    }
    private QualifyingNewerInfo _qualifying_newer = null;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"qualifying_newer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewerInfo qualifying_newer
    {
      get { return _qualifying_newer; }
      set { _qualifying_newer = value; }
    }
    private uint _qualifying_newer_score;
    /// <summary>
    /// Follows the same pattern as pvp_ladder_score: the score and time travel as separate varints
    /// next to the nested qualifying_newer message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"qualifying_newer_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_score
    {
      get { return _qualifying_newer_score; }
      set { _qualifying_newer_score = value; }
    }
    private uint _qualifying_newer_time;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"qualifying_newer_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_time
    {
      get { return _qualifying_newer_time; }
      set { _qualifying_newer_time = value; }
    }
    private uint _fight_power;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"fight_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fight_power
    {
      get { return _fight_power; }
      set { _fight_power = value; }
    }
    private BadgeInfo _badge_info = null;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"badge_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BadgeInfo badge_info
    {
      get { return _badge_info; }
      set { _badge_info = value; }
    }
    private uint _achievement_time;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"achievement_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_time
    {
      get { return _achievement_time; }
      set { _achievement_time = value; }
    }
    private uint _create_step;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"create_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint create_step
    {
      get { return _create_step; }
      set { _create_step = value; }
    }
    private uint _create_time;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }
    private uint _total_time;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"total_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_time
    {
      get { return _total_time; }
      set { _total_time = value; }
    }
    private uint _first_win_time;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"first_win_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first_win_time
    {
      get { return _first_win_time; }
      set { _first_win_time = value; }
    }
    private DailyIncome _daily_income = null;
    /// <summary>
    /// Written only when non-null, under field 52. Its inner layout is whatever the DailyIncome
    /// contract declares.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"daily_income", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DailyIncome daily_income
    {
      get { return _daily_income; }
      set { _daily_income = value; }
    }
    private uint _assist_first_win_times;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"assist_first_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_first_win_times
    {
      get { return _assist_first_win_times; }
      set { _assist_first_win_times = value; }
    }
    private OutletsStoreLimit _outlets_info = null;
    /// <summary>
    /// OutletsStoreLimit is reused here and by activity_store, fs_store_info, streetball_store_info
    /// and flash_sale_store (fields 54, 70, 79, 85, 87). They share a type, but the field number
    /// keeps each one separate on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"outlets_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutletsStoreLimit outlets_info
    {
      get { return _outlets_info; }
      set { _outlets_info = value; }
    }
    private uint _proficiency;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint proficiency
    {
      get { return _proficiency; }
      set { _proficiency = value; }
    }
    private uint _red_hot;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"red_hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint red_hot
    {
      get { return _red_hot; }
      set { _red_hot = value; }
    }
    private UsedGiftCodeList _gift_code = null;
    /// <summary>
    /// Written only when non-null. On read, repeated occurrences of field 57 are merged into one
    /// instance, so any list content inside is appended across occurrences.
    /// </summary>
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"gift_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UsedGiftCodeList gift_code
    {
      get { return _gift_code; }
      set { _gift_code = value; }
    }
    private OperatingActivity _op_activity = null;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"op_activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OperatingActivity op_activity
    {
      get { return _op_activity; }
      set { _op_activity = value; }
    }
    private QuestionQueryPack _question_query = null;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"question_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QuestionQueryPack question_query
    {
      get { return _question_query; }
      set { _question_query = value; }
    }
    private OutFightBuffDBDataList _out_fight_buff = null;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"out_fight_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutFightBuffDBDataList out_fight_buff
    {
      get { return _out_fight_buff; }
      set { _out_fight_buff = value; }
    }
    private RechargeRetGoodsInfo _recharge_ret_info = null;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"recharge_ret_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RechargeRetGoodsInfo recharge_ret_info
    {
      get { return _recharge_ret_info; }
      set { _recharge_ret_info = value; }
    }
    private uint _has_unsolved_recharge;
    /// <summary>
    /// This is a uint, not a bool, so any value up to uint.MaxValue round-trips. Zero is omitted
    /// like the other scalars.
    /// </summary>
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"has_unsolved_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint has_unsolved_recharge
    {
      get { return _has_unsolved_recharge; }
      set { _has_unsolved_recharge = value; }
    }
    private Entertainment _entertainment = null;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"entertainment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Entertainment entertainment
    {
      get { return _entertainment; }
      set { _entertainment = value; }
    }
    private CorpsInfo _corps_info = null;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"corps_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CorpsInfo corps_info
    {
      get { return _corps_info; }
      set { _corps_info = value; }
    }
    private CorpsData _corps_data = null;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"corps_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CorpsData corps_data
    {
      get { return _corps_data; }
      set { _corps_data = value; }
    }
    private string _acc_id_str = "";
    /// <summary>
    /// The key for string field 66 is 66*8+2 = 530, written as 0x92 0x04, since 530 = 4*128 + 18.
    /// Nothing here ties this string to the numeric acc_id, and either can be set without the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"acc_id_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id_str
    {
      get { return _acc_id_str; }
      set { _acc_id_str = value; }
    }
    private PlatformPrivilege _platform_privilege = null;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"platform_privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlatformPrivilege platform_privilege
    {
      get { return _platform_privilege; }
      set { _platform_privilege = value; }
    }
    private uint _zone_id;
    /// <summary>
    /// Carried as a plain varint. A zone of 0 is indistinguishable from an unset zone after a round
    /// trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint zone_id
    {
      get { return _zone_id; }
      set { _zone_id = value; }
    }
    private ShareActivity _share_activity = null;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"share_activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShareActivity share_activity
    {
      get { return _share_activity; }
      set { _share_activity = value; }
    }
    private OutletsStoreLimit _activity_store = null;
    /// <summary>
    /// This field has the same type as outlets_info but is a separate field. Assigning one instance
    /// to both properties writes it twice, and a read produces two separate objects, because
    /// protobuf-net does not keep shared references by default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"activity_store", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutletsStoreLimit activity_store
    {
      get { return _activity_store; }
      set { _activity_store = value; }
    }
    private uint _ban_end_time;
    /// <summary>
    /// Set independently of ban_times. The class does not relate the two values or check them
    /// against any clock.
    /// </summary>
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"ban_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ban_end_time
    {
      get { return _ban_end_time; }
      set { _ban_end_time = value; }
    }
    private uint _ban_times;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"ban_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ban_times
    {
      get { return _ban_times; }
      set { _ban_times = value; }
    }
    private WeekAwardInfo _week_award = null;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"week_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeekAwardInfo week_award
    {
      get { return _week_award; }
      set { _week_award = value; }
    }
    private uint _diamond_lucky;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"diamond_lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_lucky
    {
      get { return _diamond_lucky; }
      set { _diamond_lucky = value; }
    }
    private uint _coupons_lucky;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"coupons_lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint coupons_lucky
    {
      get { return _coupons_lucky; }
      set { _coupons_lucky = value; }
    }
    private WeekMatchInfo _week_match_info = null;
    /// <summary>
    /// WeekMatchInfo is reused for week_match_info, temp_match_info and month_match_info (fields
    /// 76, 77, 78). Each is serialized on its own under its own number, and any may be null while
    /// the others are set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"week_match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeekMatchInfo week_match_info
    {
      get { return _week_match_info; }
      set { _week_match_info = value; }
    }
    private WeekMatchInfo _temp_match_info = null;
    /// <summary>
    /// Same type as week_match_info but a different field. Copying the reference from one to the
    /// other makes both properties refer to the same instance in memory.
    /// </summary>
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"temp_match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeekMatchInfo temp_match_info
    {
      get { return _temp_match_info; }
      set { _temp_match_info = value; }
    }
    private WeekMatchInfo _month_match_info = null;
    /// <summary>
    /// The third WeekMatchInfo slot, field 78. Its key is 78*8+2 = 626, written as 0xF2 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"month_match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeekMatchInfo month_match_info
    {
      get { return _month_match_info; }
      set { _month_match_info = value; }
    }
    private OutletsStoreLimit _fs_store_info = null;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"fs_store_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutletsStoreLimit fs_store_info
    {
      get { return _fs_store_info; }
      set { _fs_store_info = value; }
    }
    private SkillActivatedInfo _skill_activate = null;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"skill_activate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillActivatedInfo skill_activate
    {
      get { return _skill_activate; }
      set { _skill_activate = value; }
    }
    private uint _medal;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint medal
    {
      get { return _medal; }
      set { _medal = value; }
    }
    private CreditPlayerInfo _credit_info = null;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"credit_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CreditPlayerInfo credit_info
    {
      get { return _credit_info; }
      set { _credit_info = value; }
    }
    private uint _top_role;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"top_role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint top_role
    {
      get { return _top_role; }
      set { _top_role = value; }
    }
    private GradeCupInfo _cup_info = null;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"cup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GradeCupInfo cup_info
    {
      get { return _cup_info; }
      set { _cup_info = value; }
    }
    private OutletsStoreLimit _streetball_store_info = null;
    /// <summary>
    /// Another OutletsStoreLimit slot, field 85, independent of the four other store fields of the
    /// same type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"streetball_store_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutletsStoreLimit streetball_store_info
    {
      get { return _streetball_store_info; }
      set { _streetball_store_info = value; }
    }
    private ExtraSimpleInfo _simple_info = null;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExtraSimpleInfo simple_info
    {
      get { return _simple_info; }
      set { _simple_info = value; }
    }
    private OutletsStoreLimit _flash_sale_store = null;
    /// <summary>
    /// The last OutletsStoreLimit slot, field 87. Like the others, it is left out of the output
    /// while null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"flash_sale_store", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OutletsStoreLimit flash_sale_store
    {
      get { return _flash_sale_store; }
      set { _flash_sale_store = value; }
    }
    private DrillInfo _drill_info = null;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"drill_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DrillInfo drill_info
    {
      get { return _drill_info; }
      set { _drill_info = value; }
    }
    private uint _drill_point;
    /// <summary>
    /// A scalar stored beside the nested drill_info object. The two are not kept in sync here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"drill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drill_point
    {
      get { return _drill_point; }
      set { _drill_point = value; }
    }
    private uint _violet_gold;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"violet_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint violet_gold
    {
      get { return _violet_gold; }
      set { _violet_gold = value; }
    }
    private uint _fs_coin;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"fs_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fs_coin
    {
      get { return _fs_coin; }
      set { _fs_coin = value; }
    }
    private ExtraComplexInfo _complex_info = null;
    /// <summary>
    /// The highest declared field, 92, with key 92*8+2 = 738, written as 0xE2 0x05. A new member
    /// needs a number not used above, and reusing a number would make old data decode into the
    /// wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"complex_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExtraComplexInfo complex_info
    {
      get { return _complex_info; }
      set { _complex_info = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net meets an undeclared field number while reading, or until a
    /// caller requests it with createIfMissing set to true. It then holds the raw bytes of those
    /// fields so that they are emitted again on write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit interface implementation can only be reached through an IExtensible reference.
    /// It passes the backing field by ref to Extensible.GetExtensionObject, which creates and
    /// stores a buffer when it is missing and createIfMissing is true. Otherwise it returns the
    /// current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
