/*
 * Stores a flat set of unsigned counters, each tied to a numbered protocol buffer field, so that
 * protobuf-net can write the whole set as one message and read it back. Every member has the same
 * shape: a private uint field, a property that reads and writes it with no checks, and attributes
 * giving a field number, a name, plain varint encoding and a default of zero. Because zero is the
 * default, a member at zero is left out when written and reads back as zero when absent, so unset
 * and zero look alike. Fields the class does not declare are kept in the extension object behind
 * IExtensible and written out again.
 */
namespace telnorix.proto.msg
{
  /// <summary>
  /// The contract name is what protobuf-net uses when it describes this type, for example in an
  /// exported schema; encoded bytes carry only field numbers and values, so that name can differ
  /// from the C# class name without affecting readers. Serializable separately lets the runtime's
  /// own field-based serializers accept the type. Equals and GetHashCode are not overridden, so two
  /// instances with identical values still compare unequal.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskConditionMain")]
  public class TaskConditionMain : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The constructor does no work. Each backing field already starts at zero, which matches every
    /// DefaultValue below, so a new instance and one read from an empty byte sequence hold the same
    /// values. protobuf-net can create an instance through this constructor before it fills members
    /// from a stream.
    /// </summary>
    public TaskConditionMain() {}
    
    /// <summary>
    /// Backing store for field 1. Like every field here it is a plain uint with no range check, so
    /// it takes any value from 0 to 4294967295. No member is derived from another, and nothing in
    /// the class keeps members consistent with one another.
    /// </summary>
    private uint _gold_reach;
    /// <summary>
    /// Only the number 1 goes on the wire; neither the property name nor the Name string does, so
    /// renaming either leaves existing data readable, while changing the number does not. The key
    /// byte is (1 &lt;&lt; 3) | 0 = 0x08, where 0 is the varint wire type. Setting this member to
    /// 300 and nothing else gives three bytes in all: 0x08, then 0xAC 0x02, because 300 splits into
    /// the 7-bit groups 44 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_reach
    {
      // The accessors pass the value straight through. A caller that sets 0 gets the same encoded
      // result as one that never touched the member, because protobuf-net compares the value
      // against the DefaultValue of 0 and skips the field; no separate flag records that a value
      // was assigned.
      get { return _gold_reach; }
      set { _gold_reach = value; }
    }
    /// <summary>
    /// Every member from here on repeats the pattern of field 1 with its own number. Each number
    /// appears once in the class, which the contract requires, and the numbers rise in declaration
    /// order but skip 38 to 41 and 84.
    /// </summary>
    private uint _honor_reach;
    /// <summary>
    /// IsRequired = false together with the zero DefaultValue lets protobuf-net omit this member
    /// when it is 0. With IsRequired set to true the member would be written even at 0, adding two
    /// bytes to the message: the key 0x10, which is (2 &lt;&lt; 3) | 0, and the value 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"honor_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor_reach
    {
      get { return _honor_reach; }
      set { _honor_reach = value; }
    }
    private uint _diamond_earned_reach;
    /// <summary>
    /// DataFormat.TwosComplement on a uint means a plain base-128 varint, so small values stay
    /// short: 127 fits in one byte and 128 needs two, 0x80 0x01. ZigZag, the other integer format,
    /// only matters for signed types. Switching this member to ZigZag or to a fixed-width format
    /// would change the bytes produced, and a peer still using the old encoding would misread or
    /// reject the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_earned_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond_earned_reach
    {
      get { return _diamond_earned_reach; }
      set { _diamond_earned_reach = value; }
    }
    /// <summary>
    /// The initializer supplies the same zero the runtime would, so this member behaves exactly
    /// like its neighbours. The initial value and the DefaultValue must stay equal: if the field
    /// started at 5 while DefaultValue stayed 0, a value of 0 would be skipped on write, and a
    /// reader whose new instance starts at 5 would end up with 5.
    /// </summary>
    private uint _regular_winning_streak = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"regular_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_winning_streak
    {
      get { return _regular_winning_streak; }
      set { _regular_winning_streak = value; }
    }
    private uint _complete_section;
    /// <summary>
    /// When protobuf-net merges a stream into an existing instance, only fields present in the
    /// stream overwrite members; an absent field leaves the current value. Because a zero is never
    /// written, merging cannot bring a nonzero member such as this one back down to 0; reading into
    /// a fresh instance starts every member at zero instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"complete_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_section
    {
      get { return _complete_section; }
      set { _complete_section = value; }
    }
    private uint _team_level_reach;
    /// <summary>
    /// If the same field number appears twice in one stream, as happens when two encoded instances
    /// are concatenated, the later value replaces the earlier one for a scalar like this. The class
    /// adds, compares or keeps nothing of its own when that happens.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_level_reach
    {
      get { return _team_level_reach; }
      set { _team_level_reach = value; }
    }
    private uint _role_num_reach;
    /// <summary>
    /// Readers accept fields in any order, so a stream holding field 7 before field 1 produces the
    /// same instance. Setting properties has no required order either, since each setter touches
    /// only its own backing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"role_num_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_num_reach
    {
      get { return _role_num_reach; }
      set { _role_num_reach = value; }
    }
    private uint _role_level_reach;
    /// <summary>
    /// No accessor in this class takes a lock. Each one reads or writes a single field, so any
    /// coordination between threads that share an instance has to happen outside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"role_level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_level_reach
    {
      get { return _role_level_reach; }
      set { _role_level_reach = value; }
    }
    private uint _role_star_reach;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"role_star_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_star_reach
    {
      get { return _role_star_reach; }
      set { _role_star_reach = value; }
    }
    private uint _role_quality_reach;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"role_quality_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_quality_reach
    {
      get { return _role_quality_reach; }
      set { _role_quality_reach = value; }
    }
    private uint _role_talent_reach;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"role_talent_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_talent_reach
    {
      get { return _role_talent_reach; }
      set { _role_talent_reach = value; }
    }
    private uint _role_exercise_reach;
    /// <summary>
    /// Arithmetic on a member is the caller's own. In C#'s default unchecked context an increment
    /// past 4294967295 wraps to 0, and that 0 then drops out of the encoded message entirely; in a
    /// checked context the same increment throws OverflowException instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"role_exercise_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_exercise_reach
    {
      get { return _role_exercise_reach; }
      set { _role_exercise_reach = value; }
    }
    private uint _freestyle_level_reach;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"freestyle_level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint freestyle_level_reach
    {
      get { return _freestyle_level_reach; }
      set { _freestyle_level_reach = value; }
    }
    private uint _skill_level_reach;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"skill_level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skill_level_reach
    {
      get { return _skill_level_reach; }
      set { _skill_level_reach = value; }
    }
    private uint _role_opened_skill_slot_reach;
    /// <summary>
    /// Field 15 is the highest number whose key still fits in one byte: (15 &lt;&lt; 3) | 0 = 120,
    /// that is 0x78. A value stored here costs that one key byte plus the varint length of the
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"role_opened_skill_slot_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_opened_skill_slot_reach
    {
      get { return _role_opened_skill_slot_reach; }
      set { _role_opened_skill_slot_reach = value; }
    }
    private uint _regular_win_times_reach;
    /// <summary>
    /// From field 16 onwards the key takes two bytes: (16 &lt;&lt; 3) | 0 = 128, written as 0x80
    /// 0x01. A value of 1 in this member therefore costs three bytes, against two bytes for the
    /// same value in any of fields 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"regular_win_times_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_win_times_reach
    {
      get { return _regular_win_times_reach; }
      set { _regular_win_times_reach = value; }
    }
    private uint _captain_num_reach;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"captain_num_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint captain_num_reach
    {
      get { return _captain_num_reach; }
      set { _captain_num_reach = value; }
    }
    private uint _tattoo_num_reach;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"tattoo_num_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tattoo_num_reach
    {
      get { return _tattoo_num_reach; }
      set { _tattoo_num_reach = value; }
    }
    private uint _tattoo_level_reach;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"tattoo_level_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tattoo_level_reach
    {
      get { return _tattoo_level_reach; }
      set { _tattoo_level_reach = value; }
    }
    private uint _decompose_tattoo_num_reach;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"decompose_tattoo_num_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint decompose_tattoo_num_reach
    {
      get { return _decompose_tattoo_num_reach; }
      set { _decompose_tattoo_num_reach = value; }
    }
    private uint _training_ph_levle_reach;
    /// <summary>
    /// The Name string matches the property name character for character. A schema exported from
    /// this contract shows it exactly as written, so changing the string alters that schema, but
    /// the encoded bytes still carry only the number 21.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"training_ph_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_ph_levle_reach
    {
      get { return _training_ph_levle_reach; }
      set { _training_ph_levle_reach = value; }
    }
    private uint _training_strength_levle_reach;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"training_strength_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_strength_levle_reach
    {
      get { return _training_strength_levle_reach; }
      set { _training_strength_levle_reach = value; }
    }
    private uint _training_dunk_levle_reach;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"training_dunk_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_dunk_levle_reach
    {
      get { return _training_dunk_levle_reach; }
      set { _training_dunk_levle_reach = value; }
    }
    private uint _training_layup_levle_reach;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"training_layup_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_layup_levle_reach
    {
      get { return _training_layup_levle_reach; }
      set { _training_layup_levle_reach = value; }
    }
    private uint _training_shoot_levle_reach;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"training_shoot_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_shoot_levle_reach
    {
      get { return _training_shoot_levle_reach; }
      set { _training_shoot_levle_reach = value; }
    }
    private uint _training_defense_levle_reach;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"training_defense_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_defense_levle_reach
    {
      get { return _training_defense_levle_reach; }
      set { _training_defense_levle_reach = value; }
    }
    private uint _training_skill_levle_reach;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"training_skill_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_skill_levle_reach
    {
      get { return _training_skill_levle_reach; }
      set { _training_skill_levle_reach = value; }
    }
    private uint _training_vigour_levle_reach;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"training_vigour_levle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_vigour_levle_reach
    {
      get { return _training_vigour_levle_reach; }
      set { _training_vigour_levle_reach = value; }
    }
    private uint _qualifying_rank_reach = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"qualifying_rank_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_rank_reach
    {
      get { return _qualifying_rank_reach; }
      set { _qualifying_rank_reach = value; }
    }
    private uint _qualifying_win_times;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"qualifying_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_win_times
    {
      get { return _qualifying_win_times; }
      set { _qualifying_win_times = value; }
    }
    private uint _base_practice_race;
    /// <summary>
    /// An instance whose members are all zero and which holds no extension data encodes to an empty
    /// byte sequence, and reading an empty sequence gives back an instance whose members are all
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"base_practice_race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint base_practice_race
    {
      get { return _base_practice_race; }
      set { _base_practice_race = value; }
    }
    private uint _shoot_practice_race;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"shoot_practice_race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shoot_practice_race
    {
      get { return _shoot_practice_race; }
      set { _shoot_practice_race = value; }
    }
    private uint _layup_dunk_practice_race;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"layup_dunk_practice_race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_dunk_practice_race
    {
      get { return _layup_dunk_practice_race; }
      set { _layup_dunk_practice_race = value; }
    }
    private uint _rebound_practice_race;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"rebound_practice_race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_practice_race
    {
      get { return _rebound_practice_race; }
      set { _rebound_practice_race = value; }
    }
    private uint _block_practice_race;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"block_practice_race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_practice_race
    {
      get { return _block_practice_race; }
      set { _block_practice_race = value; }
    }
    private uint _regular_win_times;
    /// <summary>
    /// This member, at number 36, is separate from regular_win_times_reach at 16 despite the
    /// similar names. Each has its own storage and its own number, and nothing in the class copies
    /// one into the other or checks one against the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"regular_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_win_times
    {
      get { return _regular_win_times; }
      set { _regular_win_times = value; }
    }
    private uint _regular_get_score;
    /// <summary>
    /// Field 37 is the last number before a gap; no member of this class declares numbers 38 to 41.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"regular_get_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_get_score
    {
      get { return _regular_get_score; }
      set { _regular_get_score = value; }
    }
    private uint _ladder_reach;
    /// <summary>
    /// Data carrying numbers 38 to 41 is not lost on read: protobuf-net passes unrecognised fields
    /// to the extension object, and writing the instance again emits them unchanged. A member added
    /// later under one of those numbers would start receiving whatever values such data already
    /// carries, so they cannot take on a new meaning without affecting stored or in-flight data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"ladder_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_reach
    {
      get { return _ladder_reach; }
      set { _ladder_reach = value; }
    }
    private uint _ladder_win_times;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"ladder_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_win_times
    {
      get { return _ladder_win_times; }
      set { _ladder_win_times = value; }
    }
    private uint _ladder_get_score;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ladder_get_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_get_score
    {
      get { return _ladder_get_score; }
      set { _ladder_get_score = value; }
    }
    private uint _ladder_get_mvp_times;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"ladder_get_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_get_mvp_times
    {
      get { return _ladder_get_mvp_times; }
      set { _ladder_get_mvp_times = value; }
    }
    private uint _with_friend_battle;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"with_friend_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint with_friend_battle
    {
      get { return _with_friend_battle; }
      set { _with_friend_battle = value; }
    }
    private uint _online_battle_reach;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"online_battle_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle_reach
    {
      get { return _online_battle_reach; }
      set { _online_battle_reach = value; }
    }
    private uint _online_battle_get_score;
    /// <summary>
    /// The largest value a member can hold, 4294967295, encodes as five bytes, 0xFF 0xFF 0xFF 0xFF
    /// 0x0F. With the two-byte key that fields from 16 up need, that makes seven bytes, the most
    /// any single member here adds to a message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"online_battle_get_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle_get_score
    {
      get { return _online_battle_get_score; }
      set { _online_battle_get_score = value; }
    }
    private uint _full_star_complete_section;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"full_star_complete_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint full_star_complete_section
    {
      get { return _full_star_complete_section; }
      set { _full_star_complete_section = value; }
    }
    private uint _badge_number_reach;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"badge_number_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint badge_number_reach
    {
      get { return _badge_number_reach; }
      set { _badge_number_reach = value; }
    }
    private uint _badge_level_number_reach;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"badge_level_number_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint badge_level_number_reach
    {
      get { return _badge_level_number_reach; }
      set { _badge_level_number_reach = value; }
    }
    private uint _with_friend_qualifying_newer_times;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"with_friend_qualifying_newer_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint with_friend_qualifying_newer_times
    {
      get { return _with_friend_qualifying_newer_times; }
      set { _with_friend_qualifying_newer_times = value; }
    }
    private uint _qualifying_newer_reach;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"qualifying_newer_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_reach
    {
      get { return _qualifying_newer_reach; }
      set { _qualifying_newer_reach = value; }
    }
    private uint _qualifying_newer_win_times;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"qualifying_newer_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_win_times
    {
      get { return _qualifying_newer_win_times; }
      set { _qualifying_newer_win_times = value; }
    }
    private uint _qualifying_newer_get_sorce;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"qualifying_newer_get_sorce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_get_sorce
    {
      get { return _qualifying_newer_get_sorce; }
      set { _qualifying_newer_get_sorce = value; }
    }
    private uint _qualifying_newer_mvp_times;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"qualifying_newer_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_mvp_times
    {
      get { return _qualifying_newer_mvp_times; }
      set { _qualifying_newer_mvp_times = value; }
    }
    private uint _qualifying_new_reach_mvp_times;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"qualifying_new_reach_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_reach_mvp_times
    {
      get { return _qualifying_new_reach_mvp_times; }
      set { _qualifying_new_reach_mvp_times = value; }
    }
    private uint _qualifying_new_win_times;
    /// <summary>
    /// Numbers 30, 54 and 58 belong to three members with similar names, qualifying_win_times,
    /// qualifying_newer_win_times and qualifying_new_win_times. They are fully independent: a
    /// stream may set any of them, and setting one leaves the other two as they were.
    /// </summary>
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"qualifying_new_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_win_times
    {
      get { return _qualifying_new_win_times; }
      set { _qualifying_new_win_times = value; }
    }
    private uint _skill_reach;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"skill_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skill_reach
    {
      get { return _skill_reach; }
      set { _skill_reach = value; }
    }
    private uint _qualifying_new_reach;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"qualifying_new_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_reach
    {
      get { return _qualifying_new_reach; }
      set { _qualifying_new_reach = value; }
    }
    private uint _online_battle_win_times;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"online_battle_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle_win_times
    {
      get { return _online_battle_win_times; }
      set { _online_battle_win_times = value; }
    }
    private uint _qualifying_new_score;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"qualifying_new_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_score
    {
      get { return _qualifying_new_score; }
      set { _qualifying_new_score = value; }
    }
    private uint _gradecup_bronze_champion;
    /// <summary>
    /// Numbers 63 to 71 form a run of nine members with the same shape. Nothing here ranks them or
    /// makes one depend on another, and each is written only when nonzero, so a message may carry
    /// any subset of the nine.
    /// </summary>
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"gradecup_bronze_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_bronze_champion
    {
      get { return _gradecup_bronze_champion; }
      set { _gradecup_bronze_champion = value; }
    }
    private uint _gradecup_silver_champion;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"gradecup_silver_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_silver_champion
    {
      get { return _gradecup_silver_champion; }
      set { _gradecup_silver_champion = value; }
    }
    private uint _gradecup_gold_champion;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"gradecup_gold_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_gold_champion
    {
      get { return _gradecup_gold_champion; }
      set { _gradecup_gold_champion = value; }
    }
    private uint _gradecup_platinum_champion;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"gradecup_platinum_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_platinum_champion
    {
      get { return _gradecup_platinum_champion; }
      set { _gradecup_platinum_champion = value; }
    }
    private uint _gradecup_diamond_champion;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"gradecup_diamond_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_diamond_champion
    {
      get { return _gradecup_diamond_champion; }
      set { _gradecup_diamond_champion = value; }
    }
    private uint _gradecup_star_champion;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"gradecup_star_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_star_champion
    {
      get { return _gradecup_star_champion; }
      set { _gradecup_star_champion = value; }
    }
    private uint _gradecup_master_champion;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"gradecup_master_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_master_champion
    {
      get { return _gradecup_master_champion; }
      set { _gradecup_master_champion = value; }
    }
    private uint _gradecup_king_champion;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"gradecup_king_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_king_champion
    {
      get { return _gradecup_king_champion; }
      set { _gradecup_king_champion = value; }
    }
    private uint _gradecup_legend_champion;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"gradecup_legend_champion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gradecup_legend_champion
    {
      get { return _gradecup_legend_champion; }
      set { _gradecup_legend_champion = value; }
    }
    private uint _shoot_practice_race2;
    /// <summary>
    /// Members ending in 2 and 3, numbers 72 to 79, have their own numbers and storage, apart from
    /// the similarly named members at 32 to 35. Setting any one of them leaves the others
    /// untouched, and the class does not relate their values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"shoot_practice_race2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shoot_practice_race2
    {
      get { return _shoot_practice_race2; }
      set { _shoot_practice_race2 = value; }
    }
    private uint _layup_dunk_practice_race2;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"layup_dunk_practice_race2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_dunk_practice_race2
    {
      get { return _layup_dunk_practice_race2; }
      set { _layup_dunk_practice_race2 = value; }
    }
    private uint _rebound_practice_race2;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"rebound_practice_race2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_practice_race2
    {
      get { return _rebound_practice_race2; }
      set { _rebound_practice_race2 = value; }
    }
    private uint _block_practice_race2;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"block_practice_race2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_practice_race2
    {
      get { return _block_practice_race2; }
      set { _block_practice_race2 = value; }
    }
    private uint _shoot_practice_race3;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"shoot_practice_race3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shoot_practice_race3
    {
      get { return _shoot_practice_race3; }
      set { _shoot_practice_race3 = value; }
    }
    private uint _layup_dunk_practice_race3;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"layup_dunk_practice_race3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint layup_dunk_practice_race3
    {
      get { return _layup_dunk_practice_race3; }
      set { _layup_dunk_practice_race3 = value; }
    }
    private uint _rebound_practice_race3;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"rebound_practice_race3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_practice_race3
    {
      get { return _rebound_practice_race3; }
      set { _rebound_practice_race3 = value; }
    }
    private uint _block_practice_race3;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"block_practice_race3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_practice_race3
    {
      get { return _block_practice_race3; }
      set { _block_practice_race3 = value; }
    }
    private uint _three_score;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"three_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint three_score
    {
      get { return _three_score; }
      set { _three_score = value; }
    }
    private uint _mid_score;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"mid_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mid_score
    {
      get { return _mid_score; }
      set { _mid_score = value; }
    }
    private uint _match_score;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"match_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_score
    {
      get { return _match_score; }
      set { _match_score = value; }
    }
    private uint _con_match_score;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"con_match_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_match_score
    {
      get { return _con_match_score; }
      set { _con_match_score = value; }
    }
    private uint _con_mid_times;
    /// <summary>
    /// Number 84 is skipped between con_match_score at 83 and this member at 85. Data carrying
    /// number 84 ends up in the extension object in the same way as numbers 38 to 41, and is
    /// written back out with the instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"con_mid_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_mid_times
    {
      get { return _con_mid_times; }
      set { _con_mid_times = value; }
    }
    private uint _con_three_times;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"con_three_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_three_times
    {
      get { return _con_three_times; }
      set { _con_three_times = value; }
    }
    private uint _rebound;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound
    {
      get { return _rebound; }
      set { _rebound = value; }
    }
    private uint _con_rebound;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"con_rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_rebound
    {
      get { return _con_rebound; }
      set { _con_rebound = value; }
    }
    private uint _assist;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist
    {
      get { return _assist; }
      set { _assist = value; }
    }
    private uint _tot_assist;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"tot_assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tot_assist
    {
      get { return _tot_assist; }
      set { _tot_assist = value; }
    }
    private uint _steal;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal
    {
      get { return _steal; }
      set { _steal = value; }
    }
    private uint _interception;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"interception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint interception
    {
      get { return _interception; }
      set { _interception = value; }
    }
    private uint _block;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block
    {
      get { return _block; }
      set { _block = value; }
    }
    private uint _help_block;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"help_block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint help_block
    {
      get { return _help_block; }
      set { _help_block = value; }
    }
    private uint _throw_catch;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"throw_catch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint throw_catch
    {
      get { return _throw_catch; }
      set { _throw_catch = value; }
    }
    private uint _dunk;
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"dunk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dunk
    {
      get { return _dunk; }
      set { _dunk = value; }
    }
    private uint _con_qua_win;
    /// <summary>
    /// The class enforces no relation between this member at 97 and con_qua_lose at 98; both may be
    /// nonzero at once, and a reader gets whatever values the sender stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"con_qua_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_qua_win
    {
      get { return _con_qua_win; }
      set { _con_qua_win = value; }
    }
    private uint _con_qua_lose;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"con_qua_lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_qua_lose
    {
      get { return _con_qua_lose; }
      set { _con_qua_lose = value; }
    }
    private uint _extra_time_win;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"extra_time_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra_time_win
    {
      get { return _extra_time_win; }
      set { _extra_time_win = value; }
    }
    private uint _defense_cross;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"defense_cross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defense_cross
    {
      get { return _defense_cross; }
      set { _defense_cross = value; }
    }
    private uint _cross;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"cross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cross
    {
      get { return _cross; }
      set { _cross = value; }
    }
    private uint _open_shot;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"open_shot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_shot
    {
      get { return _open_shot; }
      set { _open_shot = value; }
    }
    private uint _open_pass;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"open_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_pass
    {
      get { return _open_pass; }
      set { _open_pass = value; }
    }
    private uint _scream_score;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"scream_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint scream_score
    {
      get { return _scream_score; }
      set { _scream_score = value; }
    }
    private uint _score_diff;
    /// <summary>
    /// Being a uint, this member cannot hold a negative number. A signed value of -3 cast to uint
    /// becomes 4294967293 and is written as a five-byte varint; a reader sees that large value, not
    /// -3, unless it casts back to int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"score_diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_diff
    {
      get { return _score_diff; }
      set { _score_diff = value; }
    }
    private uint _ultra_far;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"ultra_far", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ultra_far
    {
      get { return _ultra_far; }
      set { _ultra_far = value; }
    }
    private uint _blacksmith;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"blacksmith", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint blacksmith
    {
      get { return _blacksmith; }
      set { _blacksmith = value; }
    }
    private uint _pick_mate;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"pick_mate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pick_mate
    {
      get { return _pick_mate; }
      set { _pick_mate = value; }
    }
    private uint _self_short_score;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"self_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint self_short_score
    {
      get { return _self_short_score; }
      set { _self_short_score = value; }
    }
    private uint _dest_short_score;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"dest_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dest_short_score
    {
      get { return _dest_short_score; }
      set { _dest_short_score = value; }
    }
    private uint _kill_goal;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"kill_goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal
    {
      get { return _kill_goal; }
      set { _kill_goal = value; }
    }
    private uint _anti_kill_goal;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"anti_kill_goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint anti_kill_goal
    {
      get { return _anti_kill_goal; }
      set { _anti_kill_goal = value; }
    }
    private uint _kill_goal_blocked;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"kill_goal_blocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal_blocked
    {
      get { return _kill_goal_blocked; }
      set { _kill_goal_blocked = value; }
    }
    private uint _block_kill_goal;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"block_kill_goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_kill_goal
    {
      get { return _block_kill_goal; }
      set { _block_kill_goal = value; }
    }
    private uint _shinwakan;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"shinwakan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shinwakan
    {
      get { return _shinwakan; }
      set { _shinwakan = value; }
    }
    private uint _skills_up;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"skills_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skills_up
    {
      get { return _skills_up; }
      set { _skills_up = value; }
    }
    private uint _skills_top;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"skills_top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skills_top
    {
      get { return _skills_top; }
      set { _skills_top = value; }
    }
    private uint _make_three_badge;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"make_three_badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint make_three_badge
    {
      get { return _make_three_badge; }
      set { _make_three_badge = value; }
    }
    private uint _make_four_badge;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"make_four_badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint make_four_badge
    {
      get { return _make_four_badge; }
      set { _make_four_badge = value; }
    }
    private uint _make_five_badge;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"make_five_badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint make_five_badge
    {
      get { return _make_five_badge; }
      set { _make_five_badge = value; }
    }
    private uint _badge_wall_level;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"badge_wall_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint badge_wall_level
    {
      get { return _badge_wall_level; }
      set { _badge_wall_level = value; }
    }
    private uint _finish_practice;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"finish_practice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finish_practice
    {
      get { return _finish_practice; }
      set { _finish_practice = value; }
    }
    private uint _friends;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friends
    {
      get { return _friends; }
      set { _friends = value; }
    }
    private uint _entertains;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"entertains", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint entertains
    {
      get { return _entertains; }
      set { _entertains = value; }
    }
    private uint _challenge_wins;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"challenge_wins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_wins
    {
      get { return _challenge_wins; }
      set { _challenge_wins = value; }
    }
    private uint _drill_attr_points;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"drill_attr_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drill_attr_points
    {
      get { return _drill_attr_points; }
      set { _drill_attr_points = value; }
    }
    private uint _drill_up;
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"drill_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint drill_up
    {
      get { return _drill_up; }
      set { _drill_up = value; }
    }
    private uint _role_gold;
    /// <summary>
    /// Numbers from 16 up to 2047 all give two-byte keys, so passing 127 changes nothing about size
    /// here: field 128 has key (128 &lt;&lt; 3) | 0 = 1024, written as 0x80 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"role_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_gold
    {
      get { return _role_gold; }
      set { _role_gold = value; }
    }
    private uint _role_blue;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"role_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_blue
    {
      get { return _role_blue; }
      set { _role_blue = value; }
    }
    private uint _all_block;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"all_block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint all_block
    {
      get { return _all_block; }
      set { _all_block = value; }
    }
    private uint _all_mvp;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"all_mvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint all_mvp
    {
      get { return _all_mvp; }
      set { _all_mvp = value; }
    }
    private uint _all_steal;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"all_steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint all_steal
    {
      get { return _all_steal; }
      set { _all_steal = value; }
    }
    private uint _all_match_score;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"all_match_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint all_match_score
    {
      get { return _all_match_score; }
      set { _all_match_score = value; }
    }
    private uint _complete_section_hard;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"complete_section_hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_section_hard
    {
      get { return _complete_section_hard; }
      set { _complete_section_hard = value; }
    }
    private uint _full_star_complete_section_hard;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"full_star_complete_section_hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint full_star_complete_section_hard
    {
      get { return _full_star_complete_section_hard; }
      set { _full_star_complete_section_hard = value; }
    }
    private uint _double_double;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"double_double", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint double_double
    {
      get { return _double_double; }
      set { _double_double = value; }
    }
    private uint _triple_double;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"triple_double", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint triple_double
    {
      get { return _triple_double; }
      set { _triple_double = value; }
    }
    private uint _master_gold1;
    /// <summary>
    /// Members with suffixes 1 and 2, numbers 138 to 143, are separate counters stored side by
    /// side. No code here sums them, compares them, or requires one to be set before the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"master_gold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint master_gold1
    {
      get { return _master_gold1; }
      set { _master_gold1 = value; }
    }
    private uint _master_gold2;
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"master_gold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint master_gold2
    {
      get { return _master_gold2; }
      set { _master_gold2 = value; }
    }
    private uint _champion_week_gold1;
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"champion_week_gold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_week_gold1
    {
      get { return _champion_week_gold1; }
      set { _champion_week_gold1 = value; }
    }
    private uint _champion_week_gold2;
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"champion_week_gold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_week_gold2
    {
      get { return _champion_week_gold2; }
      set { _champion_week_gold2 = value; }
    }
    private uint _champion_season_gold1;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"champion_season_gold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_season_gold1
    {
      get { return _champion_season_gold1; }
      set { _champion_season_gold1 = value; }
    }
    private uint _champion_season_gold2;
    /// <summary>
    /// Field 143 is the highest number declared. Its key is (143 &lt;&lt; 3) | 0 = 1144, written as
    /// 0xF8 0x08, so a value of 1 here takes three bytes: 0xF8 0x08 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"champion_season_gold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_season_gold2
    {
      get { return _champion_season_gold2; }
      set { _champion_season_gold2 = value; }
    }
    /// <summary>
    /// Holds whatever protobuf-net read that matched no declared member. It stays null until the
    /// library has such data to store or a caller asks for it with createIfMissing set; no other
    /// code in the class reads or writes it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit implementation of IExtensible, so it is reachable only through that
    /// interface. Passing the field by ref lets Extensible.GetExtensionObject create the store and
    /// assign it back to this instance when createIfMissing is true; with false and nothing stored
    /// yet, it returns null rather than allocating.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
}
