#pragma warning disable 1591, 0612, 3021
namespace telnorix.proto.config {

  /// <summary>
  /// Holds five unsigned fields, tags 1 to 5, all varint encoded. A row with id 7 and every other
  /// field zero writes only two bytes, key 0x08 then 0x07, because the zero members match their
  /// DefaultValue and are skipped.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "VoteActivityLotteryRandomConfig")]
  public class VoteActivityLotteryRandomConfig : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The serializer needs this parameterless constructor to create an instance before filling it.
    /// The field initializers run here, so any field absent from the input reads back as its
    /// initial value.
    /// </summary>
    public VoteActivityLotteryRandomConfig() {}

    private uint _id;
    /// <summary>
    /// The wire carries only the number 1, not the Name. Renaming the property leaves encoded bytes
    /// unchanged, but changing the tag number breaks reading data written earlier.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _name;
    /// <summary>
    /// This name is held as a number rather than text, so it is varint encoded like the other
    /// members of this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint name {
      get { return _name; }
      set { _name = value; }
    }

    private uint _goods_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint goods_id {
      get { return _goods_id; }
      set { _goods_id = value; }
    }

    private uint _goods_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "goods_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint goods_num {
      get { return _goods_num; }
      set { _goods_num = value; }
    }

    private uint _random_value;
    /// <summary>
    /// Varint size grows with the value. Values under 128 take one byte, while 300 encodes as 0xAC
    /// 0x02 after the key 0x28 (tag 5, wire type 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "random_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint random_value {
      get { return _random_value; }
      set { _random_value = value; }
    }

    /// <summary>
    /// Starts null and is filled only through GetExtensionObject. Rows that never meet an unknown
    /// tag and never ask for the store carry no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so the store is reachable only through an
    /// IExtensible reference. Passing the field by ref lets the helper assign a newly created store
    /// back into it when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Mixes two varint members, id and join_times, with three length-delimited strings in tags 2 to
  /// 4. The strings are kept as raw text; nothing here parses them or keeps match_end after
  /// match_start.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GradeCupMatchConfig")]
  public class GradeCupMatchConfig : global::ProtoBuf.IExtensible {
    public GradeCupMatchConfig() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Starting at string.Empty, together with DefaultValue(""), means an empty string is not
    /// written and an absent field reads back as empty rather than null. Assigning null through the
    /// setter replaces this initial value.
    /// </summary>
    private string _match_day = string.Empty;
    /// <summary>
    /// Strings travel as wire type 2: key 0x12 for tag 2, a varint length, then the UTF-8 bytes. So
    /// "ab" writes 0x12 0x02 0x61 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "match_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string match_day {
      get { return _match_day; }
      set { _match_day = value; }
    }

    private string _match_start = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "match_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string match_start {
      get { return _match_start; }
      set { _match_start = value; }
    }

    private string _match_end = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "match_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string match_end {
      get { return _match_end; }
      set { _match_end = value; }
    }

    private uint _join_times;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint join_times {
      get { return _join_times; }
      set { _join_times = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false, the current field value is returned and left unchanged. With
    /// true, a store is built first if none exists.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The widest contract here, with fourteen tags that mix varint numbers, text fields and two
  /// repeated lists. The list members have no setter and are filled in place.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GradeCupGradeConfig")]
  public class GradeCupGradeConfig : global::ProtoBuf.IExtensible {
    public GradeCupGradeConfig() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Unlike the name member of VoteActivityLotteryRandomConfig, this name is text. The two
    /// same-named fields use different wire types and are not interchangeable.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Held as a uint rather than a bool, so any value is stored as given. Only zero is treated
    /// specially, by being skipped on write.
    /// </summary>
    private uint _is_open;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "is_open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint is_open {
      get { return _is_open; }
      set { _is_open = value; }
    }

    private uint _player_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint player_count {
      get { return _player_count; }
      set { _player_count = value; }
    }

    private string _desc = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }

    private string _cup_resource = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "cup_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cup_resource {
      get { return _cup_resource; }
      set { _cup_resource = value; }
    }

    private string _name_resource = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "name_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name_resource {
      get { return _name_resource; }
      set { _name_resource = value; }
    }

    private string _top_resource = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "top_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string top_resource {
      get { return _top_resource; }
      set { _top_resource = value; }
    }

    /// <summary>
    /// Numeric references such as awardpack_id and mail_id are stored as given. Nothing here checks
    /// that a matching row exists elsewhere.
    /// </summary>
    private uint _awardpack_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint awardpack_id {
      get { return _awardpack_id; }
      set { _awardpack_id = value; }
    }

    /// <summary>
    /// The list is created once and is readonly. The serializer adds to it on read instead of
    /// replacing it, so deserializing into an already filled instance appends after the entries
    /// already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _win_awards = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Without IsPacked, each element is written with its own key: [1, 2] becomes 0x50 0x01 0x50
    /// 0x02, where 0x50 is tag 10 with wire type 0. An empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = "win_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> win_awards {
      get { return _win_awards; }
    }

    private readonly global::System.Collections.Generic.List<uint> _fail_awards = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Uses the same unpacked layout as win_awards, under key 0x58 (tag 11). The two lists are
    /// independent and may differ in length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name = "fail_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> fail_awards {
      get { return _fail_awards; }
    }

    private uint _mail_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint mail_id {
      get { return _mail_id; }
      set { _mail_id = value; }
    }

    private uint _round_times;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "round_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint round_times {
      get { return _round_times; }
      set { _round_times = value; }
    }

    /// <summary>
    /// Kept as unparsed text; any structure inside it is left to the code that reads this row.
    /// </summary>
    private string _fit_grade = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "fit_grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fit_grade {
      get { return _fit_grade; }
      set { _fit_grade = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries one floating-point member among its unsigned varint members. As elsewhere, zero values
  /// are left out on write.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GradeCupBetConfig")]
  public class GradeCupBetConfig : global::ProtoBuf.IExtensible {
    public GradeCupBetConfig() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _win_way;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "win_way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint win_way {
      get { return _win_way; }
      set { _win_way = value; }
    }

    /// <summary>
    /// Stored as a single string; this class neither splits it into bounds nor checks that it holds
    /// a valid range.
    /// </summary>
    private string _win_score_range = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "win_score_range", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string win_score_range {
      get { return _win_score_range; }
      set { _win_score_range = value; }
    }

    private double _odds;
    /// <summary>
    /// odds is the only double in these contracts. Because of DefaultValue(0d), odds of exactly 0.0
    /// are omitted, while any other value, however small, is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0d)]
    public double odds {
      get { return _odds; }
      set { _odds = value; }
    }

    private uint _service_charge;
    /// <summary>
    /// service_charge is a whole number; no unit, scaling or rounding is applied to it here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "service_charge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint service_charge {
      get { return _service_charge; }
      set { _service_charge = value; }
    }

    /// <summary>
    /// bet_max is only stored; nothing in this class compares any amount against it.
    /// </summary>
    private uint _bet_max;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "bet_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint bet_max {
      get { return _bet_max; }
      set { _bet_max = value; }
    }

    private uint _bet_money_type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "bet_money_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint bet_money_type {
      get { return _bet_money_type; }
      set { _bet_money_type = value; }
    }

    private string _desc = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }

    private uint _single_price;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "single_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint single_price {
      get { return _single_price; }
      set { _single_price = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Keyed by a 64-bit acc_id rather than a 32-bit id. The other three members are unsigned 32-bit
  /// values at tags 2 to 4.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "BrushConfig")]
  public class BrushConfig : global::ProtoBuf.IExtensible {
    public BrushConfig() {}

    /// <summary>
    /// ulong lets this field span the full 64-bit range. As a varint, the largest values take ten
    /// bytes on the wire, while values under 128 still take one.
    /// </summary>
    private ulong _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public ulong acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    private uint _gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint gold {
      get { return _gold; }
      set { _gold = value; }
    }

    private uint _diamond;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    private uint _badge;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint badge {
      get { return _badge; }
      set { _badge = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Pairs a 64-bit acc_id with a single unsigned sub_score.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RollBackQualifyingConfig")]
  public class RollBackQualifyingConfig : global::ProtoBuf.IExtensible {
    public RollBackQualifyingConfig() {}

    private ulong _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0f)]
    public ulong acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    /// <summary>
    /// As a uint, sub_score holds only values from 0 to 4294967295; a negative amount cannot be
    /// represented in this field.
    /// </summary>
    private uint _sub_score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "sub_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint sub_score {
      get { return _sub_score; }
      set { _sub_score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Three unsigned values, with start and end at tags 2 and 3. No check here keeps start at or
  /// below end, and this class does not decide whether the range is inclusive.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ReturnBackLevelConfig")]
  public class ReturnBackLevelConfig : global::ProtoBuf.IExtensible {
    public ReturnBackLevelConfig() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _start;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint start {
      get { return _start; }
      set { _start = value; }
    }

    private uint _end;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint end {
      get { return _end; }
      set { _end = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Links a numeric condition_id to two text members, condition_value and award_id.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ReturnBackActivityConfig")]
  public class ReturnBackActivityConfig : global::ProtoBuf.IExtensible {
    public ReturnBackActivityConfig() {}

    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _condition_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint condition_id {
      get { return _condition_id; }
      set { _condition_id = value; }
    }

    private string _condition_value = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "condition_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string condition_value {
      get { return _condition_value; }
      set { _condition_value = value; }
    }

    /// <summary>
    /// award_id is stored as text, not as a number, so any parsing of its contents is left to
    /// readers.
    /// </summary>
    private string _award_id = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "award_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string award_id {
      get { return _award_id; }
      set { _award_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Combines three scalar members with a repeated prop_value list at tag 4, which is written
  /// unpacked with key 0x20 before each element.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DrillClassMaxConfig")]
  public class DrillClassMaxConfig : global::ProtoBuf.IExtensible {
    public DrillClassMaxConfig() {}

    private uint _vocation;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint vocation {
      get { return _vocation; }
      set { _vocation = value; }
    }

    private uint _prop_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "prop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint prop_id {
      get { return _prop_id; }
      set { _prop_id = value; }
    }

    /// <summary>
    /// Held as a uint, so any value is kept as given; only zero is special, being omitted on write.
    /// </summary>
    private uint _prop_enabled;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "prop_enabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint prop_enabled {
      get { return _prop_enabled; }
      set { _prop_enabled = value; }
    }

    /// <summary>
    /// Readonly like the other lists, and appended to by the serializer. Three values [5, 0, 5]
    /// keep their order, and the zero is written, because DefaultValue skipping applies to single
    /// members, not to list elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _prop_value = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name = "prop_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> prop_value {
      get { return _prop_value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Eight members: six varint numbers at tags 1 to 6, and the text fields items and awards at tags
  /// 7 and 8, both kept as unparsed text.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DrillAddClassConfig")]
  public class DrillAddClassConfig : global::ProtoBuf.IExtensible {
    public DrillAddClassConfig() {}

    private uint _vocation;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint vocation {
      get { return _vocation; }
      set { _vocation = value; }
    }

    private uint _class_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint class_id {
      get { return _class_id; }
      set { _class_id = value; }
    }

    private uint _needpoint;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "needpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint needpoint {
      get { return _needpoint; }
      set { _needpoint = value; }
    }

    private uint _addvalue;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "addvalue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint addvalue {
      get { return _addvalue; }
      set { _addvalue = value; }
    }

    /// <summary>
    /// scale is a whole number, so any fractional factor cannot be stored directly in this field.
    /// </summary>
    private uint _scale;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint scale {
      get { return _scale; }
      set { _scale = value; }
    }

    private uint _add_class_point;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "add_class_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint add_class_point {
      get { return _add_class_point; }
      set { _add_class_point = value; }
    }

    private string _items = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string items {
      get { return _items; }
      set { _items = value; }
    }

    private string _awards = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string awards {
      get { return _awards; }
      set { _awards = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Fifteen members, all unsigned varints except the text wheel_type at tag 8. Tag 1 holds
  /// league_type rather than an id.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "WheelSelectionConfig")]
  public class WheelSelectionConfig : global::ProtoBuf.IExtensible {
    public WheelSelectionConfig() {}

    private uint _league_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }

    private uint _new_enter;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "new_enter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint new_enter {
      get { return _new_enter; }
      set { _new_enter = value; }
    }

    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }

    private uint _grade;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint grade {
      get { return _grade; }
      set { _grade = value; }
    }

    private uint _role_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "role_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint role_num {
      get { return _role_num; }
      set { _role_num = value; }
    }

    private uint _experience_card;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "experience_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint experience_card {
      get { return _experience_card; }
      set { _experience_card = value; }
    }

    private uint _limit_role;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "limit_role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint limit_role {
      get { return _limit_role; }
      set { _limit_role = value; }
    }

    /// <summary>
    /// Stored as raw text. A default empty value is skipped on write, so readers see string.Empty
    /// when it was never set.
    /// </summary>
    private string _wheel_type = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "wheel_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string wheel_type {
      get { return _wheel_type; }
      set { _wheel_type = value; }
    }

    /// <summary>
    /// The time-related members here are plain uints with no unit attached in code. A zero is
    /// omitted on write and reads back as zero.
    /// </summary>
    private uint _select_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "select_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint select_time {
      get { return _select_time; }
      set { _select_time = value; }
    }

    private uint _team_exchage;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "team_exchage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint team_exchage {
      get { return _team_exchage; }
      set { _team_exchage = value; }
    }

    private uint _team_exchange_time;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "team_exchange_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint team_exchange_time {
      get { return _team_exchange_time; }
      set { _team_exchange_time = value; }
    }

    private uint _wait_enter_game_time;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "wait_enter_game_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint wait_enter_game_time {
      get { return _wait_enter_game_time; }
      set { _wait_enter_game_time = value; }
    }

    private uint _both_select;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "both_select", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint both_select {
      get { return _both_select; }
      set { _both_select = value; }
    }

    private uint _team_select;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "team_select", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint team_select {
      get { return _team_select; }
      set { _team_select = value; }
    }

    /// <summary>
    /// Tag 15 is the last tag that fits a one-byte key (15 &lt;&lt; 3 = 0x78). A member at tag 16
    /// or above would need a two-byte key.
    /// </summary>
    private uint _before_wheel_cd;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = "before_wheel_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint before_wheel_cd {
      get { return _before_wheel_cd; }
      set { _before_wheel_cd = value; }
    }

    /// <summary>
    /// As in each class, fields read from data carrying extra tags land here and are written back
    /// out. This lets the contract pass through fields it does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

}
