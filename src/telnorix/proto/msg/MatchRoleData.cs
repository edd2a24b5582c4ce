/*
 * Carries one role's per-match figures as a protobuf-net message: sixty-three optional unsigned
 * counters written as varints, one string and a repeated list of SkillUsageData, under field
 * numbers 1 to 65. Each property is a plain get/set over its own backing field with no checks, so
 * callers can store any mix of values. Optional members have a zero or empty-string default, which
 * lets the serializer omit them when unset, so a new instance with an empty list writes no field
 * data. Fields this class does not declare are held in the extension object and written back when
 * the instance is serialized again.
 */
namespace telnorix.proto.msg
{
  /// <summary>
  /// The wire format carries only field numbers, not this contract name or the property names.
  /// Renaming the class or a property leaves the encoded bytes unchanged, but renumbering any
  /// ProtoMember breaks compatibility with data that is already encoded.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchRoleData")]
  public class MatchRoleData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start at zero through normal CLR initialisation, which is also each member's
    /// declared default, so an untouched counter looks the same on the wire as one set back to
    /// zero.
    /// </summary>
    private uint _near_shoot;
    private uint _near_open_shoot;
    private uint _near_score;
    private uint _mid_shoot;
    private uint _mid_open_shoot;
    private uint _mid_score;
    private uint _far_shoot;
    private uint _far_open_shoot;
    private uint _far_score;
    private uint _layup_near_shoot;
    private uint _layup_near_open_shoot;
    private uint _layup_near_score;
    private uint _layup_mid_shoot;
    private uint _layup_mid_open_shoot;
    private uint _layup_mid_score;
    private uint _dunk_near_shoot;
    private uint _dunk_near_open_shoot;
    private uint _dunk_near_score;
    private uint _dunk_mid_shoot;
    private uint _dunk_mid_open_shoot;
    private uint _dunk_mid_score;
    private uint _block_times;
    private uint _valid_block_times;
    private uint _success_block_times;
    private uint _body_throw_catch_times;
    private uint _valid_body_throw_catch_times;
    private uint _success_body_throw_catch_times;
    private uint _rebound_times;
    private uint _valid_rebound_times;
    private uint _success_rebound_times;
    private uint _steal_times;
    private uint _valid_steal_times;
    private uint _success_steal_times;
    private uint _secondary_attack;
    private uint _floor_ball;
    private uint _cross_times;
    private uint _success_cross_times;
    private uint _interception;
    private uint _win_times;
    private uint _race_times;
    private uint _score_king;
    private uint _rebound_king;
    private uint _block_king;
    private uint _assist_king;
    private uint _steal_king;
    /// <summary>
    /// Neither index nor role_id is set by the constructor, so both stay 0 until they are assigned
    /// or read from the wire.
    /// </summary>
    private uint _index;
    private uint _role_id;
    /// <summary>
    /// Readonly and created once, so skill_data never returns null and the same list instance lasts
    /// for the object's lifetime; deserializing into an existing instance appends to this list
    /// rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillUsageData> _skill_data = new global::System.Collections.Generic.List<SkillUsageData>();
    private uint _kill_goal;
    private uint _show_win_times;
    private uint _show_race_times;
    /// <summary>
    /// Starts as the empty string rather than null, matching its DefaultValue attribute, so a new
    /// instance reads back as empty and an empty value is not written.
    /// </summary>
    private string _acc_id = "";
    private uint _goalshow_times;
    private uint _pick_and_role_times;
    private uint _open_pass_times;
    private uint _continous_score;
    private uint _continous_mid_times;
    private uint _continous_far_times;
    private uint _pick_mate_times;
    private uint _continous_rebound_times;
    private uint _help_defense_block_times;
    private uint _defense_cross_times;
    private uint _kill_goal_block;
    private uint _ultra_far;
    private uint _knock_down;
    /// <summary>
    /// Holds fields whose numbers are not declared here, filled by protobuf-net during
    /// deserialization and written out again when the instance is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Parameterless constructor used by the serializer to create an instance before it assigns
    /// fields; it leaves every counter at zero and the list empty.
    /// </summary>
    public MatchRoleData() {}

    /// <summary>
    /// TwosComplement on a uint gives a plain varint, not zigzag. Each byte holds seven value bits,
    /// so 0 to 127 take one byte, 300 takes two (0xAC 0x02) and the maximum, 4294967295, takes
    /// five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"near_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint near_shoot
    {
      // Getters and setters do no validation or range checks. Every uint value is accepted, and
      // nothing here ties this counter to the ones declared next to it.
      get { return _near_shoot; }
      // Assignment takes effect at once with no change tracking; whether the value is written is
      // decided only at serialization time, by comparing it with the default of 0.
      set { _near_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"near_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint near_open_shoot
    {
      get { return _near_open_shoot; }
      set { _near_open_shoot = value; }
    }

    /// <summary>
    /// Field 3 has a one-byte key: (3 &lt;&lt; 3) | 0 = 24, or 0x18, because the varint wire type
    /// is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"near_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint near_score
    {
      get { return _near_score; }
      set { _near_score = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mid_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mid_shoot
    {
      get { return _mid_shoot; }
      set { _mid_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mid_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mid_open_shoot
    {
      get { return _mid_open_shoot; }
      set { _mid_open_shoot = value; }
    }

    /// <summary>
    /// DefaultValue only decides whether a value is omitted on write. When the field is absent on
    /// read, the backing field keeps whatever the constructor left there, which here is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mid_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mid_score
    {
      get { return _mid_score; }
      set { _mid_score = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"far_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint far_shoot
    {
      get { return _far_shoot; }
      set { _far_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"far_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint far_open_shoot
    {
      get { return _far_open_shoot; }
      set { _far_open_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"far_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint far_score
    {
      get { return _far_score; }
      set { _far_score = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"layup_near_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_near_shoot
    {
      get { return _layup_near_shoot; }
      set { _layup_near_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"layup_near_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_near_open_shoot
    {
      get { return _layup_near_open_shoot; }
      set { _layup_near_open_shoot = value; }
    }

    /// <summary>
    /// Every counter follows one layout: a backing field, a getter and a setter, optional, varint,
    /// zero default. A new counter should copy it and change only the number and name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"layup_near_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_near_score
    {
      get { return _layup_near_score; }
      set { _layup_near_score = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"layup_mid_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_mid_shoot
    {
      get { return _layup_mid_shoot; }
      set { _layup_mid_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"layup_mid_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_mid_open_shoot
    {
      get { return _layup_mid_open_shoot; }
      set { _layup_mid_open_shoot = value; }
    }

    /// <summary>
    /// Field 15 is the highest number whose key still fits in one byte: (15 &lt;&lt; 3) | 0 = 120,
    /// which is below 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"layup_mid_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_mid_score
    {
      get { return _layup_mid_score; }
      set { _layup_mid_score = value; }
    }

    /// <summary>
    /// From field 16 onward each key needs two varint bytes, since (16 &lt;&lt; 3) | 0 = 128
    /// encodes as 0x80 0x01. Each non-default value from here on therefore costs one byte more than
    /// in fields 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"dunk_near_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_near_shoot
    {
      get { return _dunk_near_shoot; }
      set { _dunk_near_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dunk_near_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_near_open_shoot
    {
      get { return _dunk_near_open_shoot; }
      set { _dunk_near_open_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"dunk_near_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_near_score
    {
      get { return _dunk_near_score; }
      set { _dunk_near_score = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"dunk_mid_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_mid_shoot
    {
      get { return _dunk_mid_shoot; }
      set { _dunk_mid_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dunk_mid_open_shoot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_mid_open_shoot
    {
      get { return _dunk_mid_open_shoot; }
      set { _dunk_mid_open_shoot = value; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dunk_mid_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk_mid_score
    {
      get { return _dunk_mid_score; }
      set { _dunk_mid_score = value; }
    }

    /// <summary>
    /// If the same field number appears more than once on the wire, the last value read wins for a
    /// scalar like this one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"block_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_times
    {
      get { return _block_times; }
      set { _block_times = value; }
    }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"valid_block_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint valid_block_times
    {
      get { return _valid_block_times; }
      set { _valid_block_times = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"success_block_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint success_block_times
    {
      get { return _success_block_times; }
      set { _success_block_times = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"body_throw_catch_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint body_throw_catch_times
    {
      get { return _body_throw_catch_times; }
      set { _body_throw_catch_times = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"valid_body_throw_catch_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint valid_body_throw_catch_times
    {
      get { return _valid_body_throw_catch_times; }
      set { _valid_body_throw_catch_times = value; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"success_body_throw_catch_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint success_body_throw_catch_times
    {
      get { return _success_body_throw_catch_times; }
      set { _success_body_throw_catch_times = value; }
    }

    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"rebound_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_times
    {
      get { return _rebound_times; }
      set { _rebound_times = value; }
    }

    /// <summary>
    /// Values above int.MaxValue, such as 3000000000, are stored and encoded unchanged as five-byte
    /// varints, because the property type is uint and nothing narrows it to int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"valid_rebound_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint valid_rebound_times
    {
      get { return _valid_rebound_times; }
      set { _valid_rebound_times = value; }
    }

    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"success_rebound_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint success_rebound_times
    {
      get { return _success_rebound_times; }
      set { _success_rebound_times = value; }
    }

    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"steal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal_times
    {
      get { return _steal_times; }
      set { _steal_times = value; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"valid_steal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint valid_steal_times
    {
      get { return _valid_steal_times; }
      set { _valid_steal_times = value; }
    }

    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"success_steal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint success_steal_times
    {
      get { return _success_steal_times; }
      set { _success_steal_times = value; }
    }

    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"secondary_attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint secondary_attack
    {
      get { return _secondary_attack; }
      set { _secondary_attack = value; }
    }

    /// <summary>
    /// Because every counter is optional, a partial message that carries only, say, this field and
    /// role_id decodes with all other counters at 0 and skill_data empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"floor_ball", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint floor_ball
    {
      get { return _floor_ball; }
      set { _floor_ball = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"cross_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cross_times
    {
      get { return _cross_times; }
      set { _cross_times = value; }
    }

    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"success_cross_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint success_cross_times
    {
      get { return _success_cross_times; }
      set { _success_cross_times = value; }
    }

    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"interception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint interception
    {
      get { return _interception; }
      set { _interception = value; }
    }

    /// <summary>
    /// Worked encoding: a win_times of 5 is written as the key (39 &lt;&lt; 3) | 0 = 312, which is
    /// 0xB8 0x02, followed by 0x05, making three bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }

    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }

    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }

    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }

    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }

    /// <summary>
    /// index is an optional uint here, unlike RoleAttrs.index in this namespace, which is marked
    /// required and so is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }

    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }

    /// <summary>
    /// Repeated message field: each SkillUsageData element is written as its own length-delimited
    /// record under field 48 with a two-byte key, (48 &lt;&lt; 3) | 2 = 386. An empty list writes
    /// nothing, and element order is kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, Name=@"skill_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillUsageData> skill_data
    {
      // There is no setter, so callers change the contents through Clear, Add or Remove on the
      // returned list. Any reference taken from this getter stays current because the list is
      // never swapped.
      get { return _skill_data; }
    }

    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"kill_goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal
    {
      get { return _kill_goal; }
      set { _kill_goal = value; }
    }

    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"show_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_win_times
    {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"show_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_race_times
    {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }

    /// <summary>
    /// The only string member. DataFormat.Default writes it as length-prefixed UTF-8 with wire type
    /// 2, giving the key (52 &lt;&lt; 3) | 2 = 418. A three-character ASCII value costs 2 key bytes
    /// + 1 length byte + 3 data bytes = 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      // The setter accepts null as well as any string. A null value is skipped by the serializer,
      // so it decodes back as the empty string from the field initialiser.
      set { _acc_id = value; }
    }

    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"goalshow_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goalshow_times
    {
      get { return _goalshow_times; }
      set { _goalshow_times = value; }
    }

    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"pick_and_role_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pick_and_role_times
    {
      get { return _pick_and_role_times; }
      set { _pick_and_role_times = value; }
    }

    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"open_pass_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_pass_times
    {
      get { return _open_pass_times; }
      set { _open_pass_times = value; }
    }

    /// <summary>
    /// Two encoded MatchRoleData messages joined into one stream merge into a single instance:
    /// scalars take the later value, and skill_data collects the elements from both.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"continous_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint continous_score
    {
      get { return _continous_score; }
      set { _continous_score = value; }
    }

    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"continous_mid_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint continous_mid_times
    {
      get { return _continous_mid_times; }
      set { _continous_mid_times = value; }
    }

    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"continous_far_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint continous_far_times
    {
      get { return _continous_far_times; }
      set { _continous_far_times = value; }
    }

    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"pick_mate_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pick_mate_times
    {
      get { return _pick_mate_times; }
      set { _pick_mate_times = value; }
    }

    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"continous_rebound_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint continous_rebound_times
    {
      get { return _continous_rebound_times; }
      set { _continous_rebound_times = value; }
    }

    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"help_defense_block_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint help_defense_block_times
    {
      get { return _help_defense_block_times; }
      set { _help_defense_block_times = value; }
    }

    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"defense_cross_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defense_cross_times
    {
      get { return _defense_cross_times; }
      set { _defense_cross_times = value; }
    }

    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"kill_goal_block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal_block
    {
      get { return _kill_goal_block; }
      set { _kill_goal_block = value; }
    }

    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"ultra_far", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ultra_far
    {
      get { return _ultra_far; }
      set { _ultra_far = value; }
    }

    /// <summary>
    /// Field 65 is the highest number in use. A new member needs an unused number, such as 66,
    /// because reusing an existing one would make older payloads decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"knock_down", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint knock_down
    {
      get { return _knock_down; }
      set { _knock_down = value; }
    }

    /// <summary>
    /// Explicit interface implementation, so it can be reached only through an IExtensible
    /// reference. With createIfMissing set to false it can return null when no undeclared fields
    /// were ever read; with true it allocates the storage on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Passing the field by ref lets the helper store a newly created extension in this instance,
      // so later calls return the same object.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
