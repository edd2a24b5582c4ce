/*
 * Declares serializable configuration records as protobuf-net message contracts: sections, career
 * award libraries, awards, award packs, plot dialogs, prop warnings and a mail setting. Each class
 * keeps its values in private fields and exposes them through plain get/set properties, and
 * protobuf-net reads and writes the properties using the field numbers in their ProtoMember
 * attributes. AwardPackConfig nests a list of AwardConfig messages, so it is read and written
 * together with them. Every class implements IExtensible, so fields with numbers that no property
 * claims are held in its extension object rather than lost. The classes only store what they are
 * given and check nothing, so any limits on the values must be enforced wherever they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.config
{
  /// <summary>
  /// Flat message for one section entry; on the wire only the ProtoMember numbers identify fields,
  /// so properties can be renamed or reordered freely but a number must never be changed or reused
  /// for a different meaning without breaking data that already exists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SectionConfig")]
  public class SectionConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Numeric fields start at 0, which equals their DefaultValue, so a field absent from the input
    /// reads as 0 and a 0 is left out when the message is written; a reader therefore cannot tell
    /// "not set" from "set to 0".
    /// </summary>
    private uint _id;
    private uint _coord_x;
    private uint _coord_y;
    private uint _costing;
    private uint _sweep_card;
    private uint _daily_times;
    private uint _buy_consume;
    private uint _member_need;
    private uint _space_need;
    private uint _condition_id;
    private uint _condition_value;
    private uint _award_id;
    private uint _sweep_award_id;
    private uint _one_star_id;
    private uint _one_star_value;
    private uint _two_star_id;
    private uint _two_star_value;
    private uint _three_star_id;
    private uint _three_star_value;
    private uint _plot_begin_id;
    private uint _plot_end_id;
    /// <summary>
    /// String fields start as empty rather than null, matching DefaultValue(""), so an absent field
    /// reads as empty and the getters return empty instead of null until someone assigns null.
    /// </summary>
    private string _name = string.Empty;
    private string _icon = string.Empty;
    private string _next_section_id = string.Empty;
    private uint _time;
    private uint _team_side;
    private uint _home_score;
    private uint _guest_score;
    /// <summary>
    /// The list is created once and is readonly, so the npc_id property never returns null;
    /// deserializing into an existing instance adds to this same list instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _npc_id = new global::System.Collections.Generic.List<uint>();
    private string _plot_intro = string.Empty;
    private string _scene = string.Empty;
    private string _music = string.Empty;
    private string _assistant_id = string.Empty;
    private uint _assistant_level;
    private uint _game_mode_id;
    private string _loading = string.Empty;
    private uint _type;
    private uint _role_gift;
    private string _awards_id = string.Empty;
    private string _icon_level = string.Empty;
    private string _frame = string.Empty;
    private string _recommend = string.Empty;
    /// <summary>
    /// Backing store for unknown fields, created on demand by GetExtensionObject; it stays null for
    /// a message that has no unrecognised data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement on a uint gives a plain varint, so small values stay short: 5 takes one byte,
    /// 300 takes two, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      // Setters assign without checks; any uint is accepted, and two records can share an id
      // because nothing here enforces uniqueness.
      set { _id = value; }
    }

    /// <summary>
    /// DataFormat.Default for a string means a length-prefixed UTF-8 value, so its size on the wire
    /// grows with the text: a 4-character ASCII name costs 4 bytes plus the tag and length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      // A null assigned here is kept as is; protobuf-net writes nothing for a null string, so
      // after a round trip it comes back as the empty initial value.
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"coord_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint coord_x
    {
      get { return _coord_x; }
      set { _coord_x = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"coord_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint coord_y
    {
      get { return _coord_y; }
      set { _coord_y = value; }
    }

    /// <summary>
    /// Unlike id, this reference is typed as string and travels as length-prefixed text, not as a
    /// varint; changing it to uint would make existing data unreadable under field 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"next_section_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string next_section_id
    {
      get { return _next_section_id; }
      set { _next_section_id = value; }
    }

    /// <summary>
    /// Fields 7 to 16 are separate scalars, and none of them depends on another; setting one never
    /// changes the rest.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"costing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint costing
    {
      get { return _costing; }
      set { _costing = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sweep_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint sweep_card
    {
      get { return _sweep_card; }
      set { _sweep_card = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"daily_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint daily_times
    {
      get { return _daily_times; }
      set { _daily_times = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"buy_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint buy_consume
    {
      get { return _buy_consume; }
      set { _buy_consume = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"member_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint member_need
    {
      get { return _member_need; }
      set { _member_need = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"space_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint space_need
    {
      get { return _space_need; }
      set { _space_need = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint condition_id
    {
      get { return _condition_id; }
      set { _condition_id = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"condition_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint condition_value
    {
      get { return _condition_value; }
      set { _condition_value = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"sweep_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint sweep_award_id
    {
      get { return _sweep_award_id; }
      set { _sweep_award_id = value; }
    }

    /// <summary>
    /// The one, two and three star settings are three independent id/value pairs on fields 17 to
    /// 22; nothing here requires an id to be set whenever its value is set, or the reverse.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"one_star_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint one_star_id
    {
      get { return _one_star_id; }
      set { _one_star_id = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"one_star_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint one_star_value
    {
      get { return _one_star_value; }
      set { _one_star_value = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"two_star_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint two_star_id
    {
      get { return _two_star_id; }
      set { _two_star_id = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"two_star_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint two_star_value
    {
      get { return _two_star_value; }
      set { _two_star_value = value; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"three_star_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint three_star_id
    {
      get { return _three_star_id; }
      set { _three_star_id = value; }
    }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"three_star_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint three_star_value
    {
      get { return _three_star_value; }
      set { _three_star_value = value; }
    }

    /// <summary>
    /// The begin and end plot ids are separate varints with default 0, so a section with neither
    /// set writes no bytes for them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"plot_begin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plot_begin_id
    {
      get { return _plot_begin_id; }
      set { _plot_begin_id = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"plot_end_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plot_end_id
    {
      get { return _plot_end_id; }
      set { _plot_end_id = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"plot_intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string plot_intro
    {
      get { return _plot_intro; }
      set { _plot_intro = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string scene
    {
      get { return _scene; }
      set { _scene = value; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"music", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string music
    {
      get { return _music; }
      set { _music = value; }
    }

    /// <summary>
    /// The order of the backing field declarations does not match the numbering, which has no
    /// effect because protobuf-net writes members by field number, not by declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }

    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"team_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint team_side
    {
      get { return _team_side; }
      set { _team_side = value; }
    }

    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint home_score
    {
      get { return _home_score; }
      set { _home_score = value; }
    }

    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"guest_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint guest_score
    {
      get { return _guest_score; }
      set { _guest_score = value; }
    }

    /// <summary>
    /// A repeated field with no DefaultValue or IsRequired; without IsPacked, each element is
    /// written under its own tag 32, so the list [3, 7] produces two tagged varints, and an empty
    /// list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, Name = @"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> npc_id
    {
      // Get-only: callers change the contents through Add, Remove and Clear on the returned list,
      // and the library fills that same list when reading.
      get { return _npc_id; }
    }

    /// <summary>
    /// The numbering goes from 32 to 34; no property uses 33, so incoming field 33 data has no
    /// property and ends up in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"assistant_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assistant_id
    {
      get { return _assistant_id; }
      set { _assistant_id = value; }
    }

    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"assistant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint assistant_level
    {
      get { return _assistant_level; }
      set { _assistant_level = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"game_mode_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint game_mode_id
    {
      get { return _game_mode_id; }
      set { _game_mode_id = value; }
    }

    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"loading", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string loading
    {
      get { return _loading; }
      set { _loading = value; }
    }

    /// <summary>
    /// The property is named type, but the DefaultValue and the varint format are the same as the
    /// other uint members, and 0 is left out when written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"role_gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint role_gift
    {
      get { return _role_gift; }
      set { _role_gift = value; }
    }

    /// <summary>
    /// awards_id is a string, unlike the uint award_id at field 15, so the two travel in different
    /// wire formats and are not interchangeable.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"awards_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string awards_id
    {
      get { return _awards_id; }
      set { _awards_id = value; }
    }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"icon_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_level
    {
      get { return _icon_level; }
      set { _icon_level = value; }
    }

    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string frame
    {
      get { return _frame; }
      set { _frame = value; }
    }

    /// <summary>
    /// Field 43 is the highest number in this contract; a new member needs a number not used above,
    /// 33 included if data under it may already exist.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string recommend
    {
      get { return _recommend; }
      set { _recommend = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation: passing extensionObject by ref lets the library create
    /// the store once when createIfMissing is true and keep it on this instance for later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Describes an award library as a loop count, a multiplier kind with its value, and a list of
  /// uint pack entries; all five members use varint encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CareerAwardLibConfig")]
  public class CareerAwardLibConfig : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _loop_times;
    /// <summary>
    /// Enum backing field; protobuf-net writes the enum's underlying integer value as a varint.
    /// </summary>
    private AwardMultipleType _multiple_type;
    private uint _multiple_value;
    private readonly global::System.Collections.Generic.List<uint> _award_pack = new global::System.Collections.Generic.List<uint>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loop_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint loop_times
    {
      get { return _loop_times; }
      set { _loop_times = value; }
    }

    /// <summary>
    /// The DefaultValue names AMT_NONE, so a record holding AMT_NONE writes nothing for field 3,
    /// and a record with field 3 absent keeps whatever value the backing field already holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"multiple_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AwardMultipleType.AMT_NONE)]
    public AwardMultipleType multiple_type
    {
      get { return _multiple_type; }
      set { _multiple_type = value; }
    }

    /// <summary>
    /// multiple_value is stored apart from multiple_type; nothing here ties the two or rejects a
    /// value for a type that does not use one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"multiple_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint multiple_value
    {
      get { return _multiple_value; }
      set { _multiple_value = value; }
    }

    /// <summary>
    /// Repeated uint field: each element is written as its own tagged varint under number 5, and
    /// duplicate values are kept in order, because List&lt;uint&gt; allows them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> award_pack
    {
      get { return _award_pack; }
    }

    /// <summary>
    /// Same lazy extension store pattern as the other contracts; each instance has its own store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One award entry as four varints; the numbering starts at 2, so data under field 1 has no
  /// property here and goes into the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AwardConfig")]
  public class AwardConfig : global::ProtoBuf.IExtensible
  {
    private uint _award_id;
    private uint _award_value;
    private uint _award_max_value;
    /// <summary>
    /// award_prob is a bare uint with default 0; a 0 here is left out when written and reads back
    /// as 0, the same as an unset value.
    /// </summary>
    private uint _award_prob;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_value
    {
      get { return _award_value; }
      set { _award_value = value; }
    }

    /// <summary>
    /// award_max_value and award_value are independent; nothing here keeps max at or above value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"award_max_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_max_value
    {
      get { return _award_max_value; }
      set { _award_max_value = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"award_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_prob
    {
      get { return _award_prob; }
      set { _award_prob = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A pack groups several AwardConfig messages under one id and pack_type, so reading a pack also
  /// reads every nested award.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AwardPackConfig")]
  public class AwardPackConfig : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _pack_type;
    /// <summary>
    /// Holds the nested awards; readonly and never null, so iterating an empty pack is safe and
    /// runs zero times.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.config.AwardConfig> _awards = new global::System.Collections.Generic.List<telnorix.proto.config.AwardConfig>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pack_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint pack_type
    {
      get { return _pack_type; }
      set { _pack_type = value; }
    }

    /// <summary>
    /// With DataFormat.Default on a list of messages, each AwardConfig is written as a separate
    /// length-delimited submessage under tag 3, and the list keeps the order in which they were
    /// read or added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.config.AwardConfig> awards
    {
      // Get-only like the other lists; a null element added through this list is not allowed by
      // protobuf-net when it writes the message.
      get { return _awards; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One dialog line: its own id, a dialog_id, text and icon strings, and a next_dialog_id, all
  /// stored as plain values with no link checks.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlotConfig")]
  public class PlotConfig : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _dialog_id;
    private string _icon = string.Empty;
    /// <summary>
    /// content is length-prefixed text, so a long dialog line grows the message by its UTF-8 byte
    /// count plus a short length prefix.
    /// </summary>
    private string _content = string.Empty;
    private uint _next_dialog_id;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dialog_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint dialog_id
    {
      get { return _dialog_id; }
      set { _dialog_id = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

    /// <summary>
    /// A next_dialog_id of 0 is the DefaultValue and is left out when written, so 0 and absent mean
    /// the same after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"next_dialog_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint next_dialog_id
    {
      get { return _next_dialog_id; }
      set { _next_dialog_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Each contract numbers its own fields; here name is field 1 and id is field 2, the reverse of
  /// SectionConfig, which matters only to anyone decoding bytes by hand.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PropWarningConfig")]
  public class PropWarningConfig : global::ProtoBuf.IExtensible
  {
    private string _name = string.Empty;
    private uint _id;
    private uint _num_min;
    /// <summary>
    /// num_min and num_max are stored independently; setting one never changes the other, and both
    /// default to 0.
    /// </summary>
    private uint _num_max;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint num_min
    {
      get { return _num_min; }
      set { _num_min = value; }
    }

    /// <summary>
    /// Field 4 is written only when num_max is nonzero; a record with both bounds at 0 carries only
    /// its name and id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"num_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint num_max
    {
      get { return _num_max; }
      set { _num_max = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A record made only of five string fields, all length-prefixed on the wire and all defaulting
  /// to empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PublicMailConfig")]
  public class PublicMailConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each string is empty until assigned; a caller reading an unset record gets empty strings
    /// rather than null.
    /// </summary>
    private string _sender_name = string.Empty;
    private string _sender_psw = string.Empty;
    private string _sender_server = string.Empty;
    private string _sender_addr = string.Empty;
    private string _receiver_addr = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender_name
    {
      get { return _sender_name; }
      set { _sender_name = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sender_psw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender_psw
    {
      get { return _sender_psw; }
      set { _sender_psw = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sender_server", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender_server
    {
      get { return _sender_server; }
      set { _sender_server = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sender_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender_addr
    {
      get { return _sender_addr; }
      set { _sender_addr = value; }
    }

    /// <summary>
    /// receiver_addr is a single string, not a repeated field, so one record carries exactly one
    /// value under field 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"receiver_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string receiver_addr
    {
      get { return _receiver_addr; }
      set { _receiver_addr = value; }
    }
    /// <summary>
    /// Unknown fields in a mail record are kept in the extension store and written out again with
    /// it, so data under numbers above 5 is not dropped on a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
