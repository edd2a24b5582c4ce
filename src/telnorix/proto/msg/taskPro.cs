/*
 * Defines protocol-buffer message contracts, through protobuf-net attributes, for a set of daily
 * counters, sign requests and responses, sign award requests and responses, a task info request,
 * and an aggregate task info message that nests the counters and a sign info block. Each class
 * only holds data: properties wrap private fields, and the ProtoMember tag on each property, not
 * its name or its place in the source, decides where its value goes on the wire. An optional
 * scalar carries a DefaultValue, so a value equal to it is left out when writing, and an absent
 * field keeps its field initializer when reading. Required fields are written every time. Repeated
 * fields are read-only lists that the deserializer fills in place, and every class keeps unknown
 * fields through the IExtensible extension object so they are not lost on a read.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskConditionDaily")]
  public partial class TaskConditionDaily : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before it fills fields
    /// from the stream, and every counter starts at zero from its initializer.
    /// </summary>
    public TaskConditionDaily() {}
    
    /// <summary>
    /// The initializer and the DefaultValue of zero must agree: a zero counter is not written, and
    /// a reader that finds no tag 1 relies on this initializer to give zero again.
    /// </summary>
    private uint _buy_gold_times = default(uint);
    /// <summary>
    /// TwosComplement on a uint writes a plain varint, seven bits per byte, so a count of 5 takes
    /// one byte, 300 takes two (0xAC 0x02), and only values of 2^28 or more need five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="buy_gold_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_gold_times
    {
      get { return _buy_gold_times; }
      set { _buy_gold_times = value; }
    }
    private uint _buy_hp_times = default(uint);
    /// <summary>
    /// The tag number, not the property name, pairs a wire value with this property, so renumbering
    /// tag 2 breaks decoding with any peer that still uses the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="buy_hp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_hp_times
    {
      get { return _buy_hp_times; }
      set { _buy_hp_times = value; }
    }
    /// <summary>
    /// The setter applies no range check or reset, and this class never raises the count on its
    /// own; the value is whatever the caller last assigned.
    /// </summary>
    private uint _regular_race_times = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="regular_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_race_times
    {
      get { return _regular_race_times; }
      set { _regular_race_times = value; }
    }
    private uint _regular_race_win_times = default(uint);
    /// <summary>
    /// The win count is stored apart from the total at tag 3, and nothing in the contract keeps it
    /// at or below that total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="regular_race_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_race_win_times
    {
      get { return _regular_race_win_times; }
      set { _regular_race_win_times = value; }
    }
    /// <summary>
    /// The value is stored as a plain count like the other fields, so any uint from 0 to 4294967295
    /// round-trips unchanged.
    /// </summary>
    private uint _x_skill_level_up = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="x_skill_level_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x_skill_level_up
    {
      get { return _x_skill_level_up; }
      set { _x_skill_level_up = value; }
    }
    private uint _complete_section_times = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="complete_section_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_section_times
    {
      get { return _complete_section_times; }
      set { _complete_section_times = value; }
    }
    private uint _complete_boss_section_times = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="complete_boss_section_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_boss_section_times
    {
      get { return _complete_boss_section_times; }
      set { _complete_boss_section_times = value; }
    }
    private uint _do_training_times = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="do_training_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint do_training_times
    {
      get { return _do_training_times; }
      set { _do_training_times = value; }
    }
    private uint _x_tattoo_level_up = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="x_tattoo_level_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x_tattoo_level_up
    {
      get { return _x_tattoo_level_up; }
      set { _x_tattoo_level_up = value; }
    }
    private uint _tour_times = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="tour_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tour_times
    {
      get { return _tour_times; }
      set { _tour_times = value; }
    }
    private uint _qualifying_times = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="qualifying_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_times
    {
      get { return _qualifying_times; }
      set { _qualifying_times = value; }
    }
    private uint _qualifying_win_times = default(uint);
    /// <summary>
    /// The same split as the regular race pair applies: wins and attempts are independent fields
    /// that the sender has to keep consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="qualifying_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_win_times
    {
      get { return _qualifying_win_times; }
      set { _qualifying_win_times = value; }
    }
    private uint _new_games_times = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="new_games_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint new_games_times
    {
      get { return _new_games_times; }
      set { _new_games_times = value; }
    }
    private uint _challenge_times = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_times
    {
      get { return _challenge_times; }
      set { _challenge_times = value; }
    }
    private uint _lottery_times = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="lottery_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lottery_times
    {
      get { return _lottery_times; }
      set { _lottery_times = value; }
    }
    private uint _challenge_win_times = default(uint);
    /// <summary>
    /// The value is independent of challenge_times at tag 14, although it is declared two tags
    /// later; declaration order plays no part in which tag carries a value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="challenge_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_win_times
    {
      get { return _challenge_win_times; }
      set { _challenge_win_times = value; }
    }
    private uint _practice_times = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="practice_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint practice_times
    {
      get { return _practice_times; }
      set { _practice_times = value; }
    }
    private uint _bullfight_times = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="bullfight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bullfight_times
    {
      get { return _bullfight_times; }
      set { _bullfight_times = value; }
    }
    private uint _perday_login = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="perday_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint perday_login
    {
      get { return _perday_login; }
      set { _perday_login = value; }
    }
    /// <summary>
    /// The class has no reset method, so returning these counters to zero means assigning zero to
    /// each property or building a fresh instance, whose initializers supply zero.
    /// </summary>
    private uint _online_battle = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="online_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle
    {
      get { return _online_battle; }
      set { _online_battle = value; }
    }
    private uint _qualifying_new_times = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="qualifying_new_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_times
    {
      get { return _qualifying_new_times; }
      set { _qualifying_new_times = value; }
    }
    private uint _battle_win_times = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="battle_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_win_times
    {
      get { return _battle_win_times; }
      set { _battle_win_times = value; }
    }
    private uint _with_friend_ladder = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="with_friend_ladder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint with_friend_ladder
    {
      get { return _with_friend_ladder; }
      set { _with_friend_ladder = value; }
    }
    private uint _ladder_mvp_times = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="ladder_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_mvp_times
    {
      get { return _ladder_mvp_times; }
      set { _ladder_mvp_times = value; }
    }
    private uint _online_battle_get_score = default(uint);
    /// <summary>
    /// The value is declared as a uint like the counts, so larger totals only cost more varint
    /// bytes, up to five, and a negative amount cannot be held.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="online_battle_get_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle_get_score
    {
      get { return _online_battle_get_score; }
      set { _online_battle_get_score = value; }
    }
    private uint _get_money = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="get_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_money
    {
      get { return _get_money; }
      set { _get_money = value; }
    }
    private uint _make_badge = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name="make_badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint make_badge
    {
      get { return _make_badge; }
      set { _make_badge = value; }
    }
    private uint _qualifying_newer_win_times = default(uint);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="qualifying_newer_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_win_times
    {
      get { return _qualifying_newer_win_times; }
      set { _qualifying_newer_win_times = value; }
    }
    private uint _qualifying_newer_mvp_times = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="qualifying_newer_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_mvp_times
    {
      get { return _qualifying_newer_mvp_times; }
      set { _qualifying_newer_mvp_times = value; }
    }
    private uint _qualifying_newer_team_times = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name="qualifying_newer_team_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_team_times
    {
      get { return _qualifying_newer_team_times; }
      set { _qualifying_newer_team_times = value; }
    }
    private uint _spend_diamond = default(uint);
    /// <summary>
    /// The property stores whatever the caller assigns; if calling code adds past 4294967295 in
    /// unchecked arithmetic, the wrapped result is what gets serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name="spend_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_diamond
    {
      get { return _spend_diamond; }
      set { _spend_diamond = value; }
    }
    private uint _spend_gold = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name="spend_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_gold
    {
      get { return _spend_gold; }
      set { _spend_gold = value; }
    }
    /// <summary>
    /// The list is read-only and created with the instance, so it is never null; protobuf-net adds
    /// each decoded KeyValueData to this same list, so deserializing into an object that already
    /// holds entries appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData> _outlets_buy_goods = new global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData>();
    /// <summary>
    /// A list takes no DefaultValue: an empty list writes nothing, and each element is written
    /// under its own tag 33 occurrence, with order and duplicates kept on reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, Name="outlets_buy_goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData> outlets_buy_goods
    {
      get { return _outlets_buy_goods; }
    }
    
    private uint _get_buff_type = default(uint);
    /// <summary>
    /// Data arriving under a tag this class does not declare, such as 34, goes into the extension
    /// object rather than into any property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name="get_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_buff_type
    {
      get { return _get_buff_type; }
      set { _get_buff_type = value; }
    }
    private uint _buff_continue = default(uint);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name="buff_continue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buff_continue
    {
      get { return _buff_continue; }
      set { _buff_continue = value; }
    }
    /// <summary>
    /// Like outlets_buy_goods, this list is filled in place, and repeated keys within it are kept
    /// as separate entries because nothing here merges them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData> _share_times = new global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData>();
    [global::ProtoBuf.ProtoMember(37, Name="share_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::telnorix.proto.msg.KeyValueData> share_times
    {
      get { return _share_times; }
    }
  
    /// <summary>
    /// The scalar is stored apart from the share_times list; no code in this class totals the list
    /// into it, so a sender must set both.
    /// </summary>
    private uint _share_all_times = default(uint);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name="share_all_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint share_all_times
    {
      get { return _share_all_times; }
      set { _share_all_times = value; }
    }
    private uint _spend_corps = default(uint);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name="spend_corps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_corps
    {
      get { return _spend_corps; }
      set { _spend_corps = value; }
    }
    /// <summary>
    /// The assist count and the team game count at tag 41 are separate fields, and the contract
    /// does not tie one to the other.
    /// </summary>
    private uint _team_game_assist = default(uint);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name="team_game_assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_game_assist
    {
      get { return _team_game_assist; }
      set { _team_game_assist = value; }
    }
    private uint _team_game_times = default(uint);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name="team_game_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_game_times
    {
      get { return _team_game_times; }
      set { _team_game_times = value; }
    }
    private uint _friend_present_times = default(uint);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name="friend_present_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_present_times
    {
      get { return _friend_present_times; }
      set { _friend_present_times = value; }
    }
    /// <summary>
    /// The field holds unknown fields seen while reading and stays null until protobuf-net first
    /// asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store in this field only when createIfMissing is
    /// true, so a message with no unknown fields never allocates one; the explicit interface
    /// implementation keeps the method off the class's public members.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SignReq")]
  public partial class SignReq : global::ProtoBuf.IExtensible
  {
    public SignReq() {}
    
    /// <summary>
    /// With no initializer, a fresh SignReq holds the zero value of SignType until the caller sets
    /// type.
    /// </summary>
    private global::telnorix.proto.msg.SignType _type;
    /// <summary>
    /// Because type is required, the serializer writes it even when it holds the enum's zero value,
    /// and a default value never suppresses it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::telnorix.proto.msg.SignType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SignResp")]
  public partial class SignResp : global::ProtoBuf.IExtensible
  {
    public SignResp() {}
    
    /// <summary>
    /// The result is required, so it is written even when it is 0; this class gives its numbers no
    /// meaning.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::telnorix.proto.msg.SignType _type;
    /// <summary>
    /// The type field carries a SignType like the request, and because it is required it appears at
    /// tag 2 in every response, zero value included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::telnorix.proto.msg.SignType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetSignAwardReq")]
  public partial class GetSignAwardReq : global::ProtoBuf.IExtensible
  {
    public GetSignAwardReq() {}
    
    /// <summary>
    /// With no initializer, the field defaults to zero, which matches its DefaultValue, so a zero
    /// is omitted on write and an absent tag 1 reads back as zero.
    /// </summary>
    private uint _times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }
    private global::telnorix.proto.msg.SignAwardType _type;
    /// <summary>
    /// The request declares type as required, while the response declares it optional with a
    /// default, so only the request is sure to carry it on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::telnorix.proto.msg.SignAwardType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetSignAwardResp")]
  public partial class GetSignAwardResp : global::ProtoBuf.IExtensible
  {
    public GetSignAwardResp() {}
    
    private uint _times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }
    /// <summary>
    /// The SAT_DAY initializer matches the DefaultValue: when type is SAT_DAY nothing goes out
    /// under tag 2, and a reader that sees no tag 2 keeps this initializer, so SAT_DAY comes back
    /// as SAT_DAY. If only one of the two changed, an omitted value would read back differently
    /// from what was sent.
    /// </summary>
    private global::telnorix.proto.msg.SignAwardType _type = global::telnorix.proto.msg.SignAwardType.SAT_DAY;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::telnorix.proto.msg.SignAwardType.SAT_DAY)]
    public global::telnorix.proto.msg.SignAwardType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _result;
    /// <summary>
    /// The result sits at tag 3 after two optional fields and is the only member of this response
    /// written in every message, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskInfoReq")]
  public partial class TaskInfoReq : global::ProtoBuf.IExtensible
  {
    public TaskInfoReq() {}
    
    /// <summary>
    /// The account id is a required string, sent as a length-prefixed UTF-8 field under tag 1
    /// whenever the message is serialized.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private uint _type;
    /// <summary>
    /// The type is a raw uint here, not an enum as in the sign messages, so any number passes
    /// through without a check against a declared set of values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SignInfo")]
  public partial class SignInfo : global::ProtoBuf.IExtensible
  {
    public SignInfo() {}
    
    /// <summary>
    /// Like every scalar in SignInfo, this field is optional with a default of zero, so an all-zero
    /// SignInfo serializes to no bytes of its own.
    /// </summary>
    private uint _signed = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="signed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint signed
    {
      get { return _signed; }
      set { _signed = value; }
    }
    private uint _append_sign_times = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="append_sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint append_sign_times
    {
      get { return _append_sign_times; }
      set { _append_sign_times = value; }
    }
    private uint _sign_award = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sign_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_award
    {
      get { return _sign_award; }
      set { _sign_award = value; }
    }
    /// <summary>
    /// The sign list is a repeated uint with no IsPacked, so each entry gets its own tag 4 key;
    /// three entries cost three keys plus three varints, and order and duplicates survive decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _sign_list = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name="sign_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> sign_list
    {
      get { return _sign_list; }
    }
  
    /// <summary>
    /// The count is stored apart from sign_list; nothing in this class derives it from the list
    /// length, so the two can disagree if only one is set.
    /// </summary>
    private uint _signed_times = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="signed_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint signed_times
    {
      get { return _signed_times; }
      set { _signed_times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskInfo")]
  public partial class TaskInfo : global::ProtoBuf.IExtensible
  {
    public TaskInfo() {}
    
    /// <summary>
    /// The list is declared first but numbered 5; moving a member within the class changes nothing
    /// on the wire, while changing its number does.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.TaskData> _task_list = new global::System.Collections.Generic.List<global::telnorix.proto.msg.TaskData>();
    [global::ProtoBuf.ProtoMember(5, Name="task_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::telnorix.proto.msg.TaskData> task_list
    {
      get { return _task_list; }
    }
    
    private global::telnorix.proto.msg.SignInfo _sign_info = default(global::telnorix.proto.msg.SignInfo);
    /// <summary>
    /// The nested message defaults to null, and DefaultValue(null) makes protobuf-net skip it when
    /// unset; a reader whose input lacks tag 1 leaves it null, so callers must check it before
    /// reading members such as signed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sign_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::telnorix.proto.msg.SignInfo sign_info
    {
      get { return _sign_info; }
      set { _sign_info = value; }
    }
    private uint _last_daily_time = default(uint);
    /// <summary>
    /// Zero is omitted on write and is also what an absent tag 2 reads as, so a reader cannot tell
    /// an unset time from a time of zero; as a uint it spans 0 to 4294967295.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="last_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_daily_time
    {
      get { return _last_daily_time; }
      set { _last_daily_time = value; }
    }
    private global::telnorix.proto.msg.TaskConditionDaily _daily_info = default(global::telnorix.proto.msg.TaskConditionDaily);
    /// <summary>
    /// When set, the nested TaskConditionDaily is written as a length-prefixed submessage under tag
    /// 3, with its own zero counters left out inside it. An instance with every counter at zero
    /// still writes tag 3 with length 0 and reads back as a non-null object, whereas a null
    /// daily_info stays null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="daily_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::telnorix.proto.msg.TaskConditionDaily daily_info
    {
      get { return _daily_info; }
      set { _daily_info = value; }
    }
    private global::telnorix.proto.msg.TaskConditionMain _main_info = default(global::telnorix.proto.msg.TaskConditionMain);
    /// <summary>
    /// The main info follows the same rule as daily_info: null is never written and reads back as
    /// null, so any code reading it needs a null check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="main_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::telnorix.proto.msg.TaskConditionMain main_info
    {
      get { return _main_info; }
      set { _main_info = value; }
    }
    private uint _achievement_level = default(uint);
    /// <summary>
    /// Level, exp and awards are three independent uints; nothing here computes a level from exp or
    /// clamps either one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="achievement_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_level
    {
      get { return _achievement_level; }
      set { _achievement_level = value; }
    }
    private uint _achievement_exp = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="achievement_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_exp
    {
      get { return _achievement_exp; }
      set { _achievement_exp = value; }
    }
    private uint _achievement_awards = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="achievement_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_awards
    {
      get { return _achievement_awards; }
      set { _achievement_awards = value; }
    }
  
    private uint _main_flag = default(uint);
    /// <summary>
    /// The main flag is a plain uint, and this contract imposes no bit layout or set of allowed
    /// values on it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="main_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint main_flag
    {
      get { return _main_flag; }
      set { _main_flag = value; }
    }
    /// <summary>
    /// Each nested object, such as sign_info or daily_info, has its own extension object, so
    /// unknown fields inside a submessage stay with that submessage rather than with TaskInfo.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
