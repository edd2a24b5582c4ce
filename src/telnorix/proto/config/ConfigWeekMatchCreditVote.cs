/*
 * Declares protobuf-net message contracts for configuration rows: week-match scoring, notices,
 * ranking awards and grades, credit additions and punishments, cross friend and cross match
 * switches, and vote activities with their content, extended content and blacklist rows. Each
 * class is a plain holder. The serializer creates it with the public parameterless constructor,
 * sets each property whose tag appears in the input, and on output writes members by tag number.
 * No class calls another and no state is shared between them. Each instance owns its backing
 * fields plus an extension store that is created only when needed. Nothing here validates values:
 * any uint, int or string is accepted and stored as given.
 */
namespace telnorix.proto.config
{
  /// <summary>
  /// The contract Name sets the message name the serializer and any generated schema use, apart
  /// from the C# class name. Renaming the class alone therefore leaves the message identity
  /// unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchScoreRegularConfig")]
  public class WeekMatchScoreRegularConfig : global::ProtoBuf.IExtensible
  {
    public WeekMatchScoreRegularConfig() {}
    
    /// <summary>
    /// Backing fields start at 0, matching the DefaultValue attribute. With IsRequired false,
    /// protobuf-net skips a member equal to its DefaultValue when writing. So an id of 0 is never
    /// written, and a reader that finds no tag 1 also ends with 0.
    /// </summary>
    private uint _id;
    /// <summary>
    /// Tag 1 is what identifies this member in the encoded bytes. Changing a tag number stops
    /// earlier data from binding to the member, while the C# property name can change without
    /// affecting the wire format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _init_score;
    /// <summary>
    /// TwosComplement on a uint is a plain base-128 varint. For example, init_score 300 encodes as
    /// the two bytes 0xAC 0x02 after the tag, and any value under 128 takes a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"init_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint init_score
    {
      get { return _init_score; }
      set { _init_score = value; }
    }
    private uint _win_score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"win_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint win_score
    {
      get { return _win_score; }
      set { _win_score = value; }
    }
    /// <summary>
    /// lose_score is the only signed member of this class, so a negative configured value survives
    /// a round trip. Under TwosComplement a negative int is sign-extended to 64 bits and takes ten
    /// bytes: -5 writes ten varint bytes, where ZigZag would write one.
    /// </summary>
    private int _lose_score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lose_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int lose_score
    {
      get { return _lose_score; }
      set { _lose_score = value; }
    }
    /// <summary>
    /// The scores in this class are independent uint values. No relation between init, win, lose
    /// and elimination scores is enforced, and none of the uint members can hold a negative number.
    /// </summary>
    private uint _elimination_score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"elimination_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint elimination_score
    {
      get { return _elimination_score; }
      set { _elimination_score = value; }
    }
    private uint _win_award;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"win_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint win_award
    {
      get { return _win_award; }
      set { _win_award = value; }
    }
    private uint _lose_award;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lose_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint lose_award
    {
      get { return _lose_award; }
      set { _lose_award = value; }
    }
    /// <summary>
    /// lose_times and race_times are uint counts whose default is 0. After a read, an explicit 0
    /// and an absent field give the same result, so code cannot tell "configured as zero" from "not
    /// configured".
    /// </summary>
    private uint _lose_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lose_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint lose_times
    {
      get { return _lose_times; }
      set { _lose_times = value; }
    }
    private uint _race_times;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    /// <summary>
    /// This field keeps data read from input whose tags the class does not declare, such as a tag
    /// 10, so that writing the object again can emit that data. It stays null until the serializer
    /// first asks for a store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps GetExtensionObject off the class's public
    /// surface. Extensible.GetExtensionObject fills the ref field only when createIfMissing is
    /// true, so a call with false on a fresh instance returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchNoticeConfig")]
  public class WeekMatchNoticeConfig : global::ProtoBuf.IExtensible
  {
    public WeekMatchNoticeConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// pre_start, start and normal_end are numbers, but coming_end at tag 4 is text. The four
    /// notice values therefore do not share one type and cannot be compared with each other without
    /// conversion.
    /// </summary>
    private uint _pre_start;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pre_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint pre_start
    {
      get { return _pre_start; }
      set { _pre_start = value; }
    }
    private uint _start;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint start
    {
      get { return _start; }
      set { _start = value; }
    }
    /// <summary>
    /// The field is initialised to string.Empty to match DefaultValue(""). An instance built
    /// without input, or read from bytes lacking tag 4, returns an empty string rather than null.
    /// The setter does not block an assignment of null.
    /// </summary>
    private string _coming_end = string.Empty;
    /// <summary>
    /// DataFormat.Default on a string means a length-prefixed UTF-8 payload. The encoded size is
    /// the tag, a varint length and the UTF-8 bytes, so a five-letter ASCII value costs one tag
    /// byte, one length byte and five data bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"coming_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string coming_end
    {
      get { return _coming_end; }
      set { _coming_end = value; }
    }
    private uint _normal_end;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normal_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint normal_end
    {
      get { return _normal_end; }
      set { _normal_end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Serializable also makes the class eligible for .NET runtime serialization. That mechanism
  /// works on the private fields, not on the ProtoMember tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchRankingAwardConfig")]
  public class WeekMatchRankingAwardConfig : global::ProtoBuf.IExtensible
  {
    public WeekMatchRankingAwardConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _award_regular;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_regular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_regular
    {
      get { return _award_regular; }
      set { _award_regular = value; }
    }
    /// <summary>
    /// award_ranking_top and award_ranking_bottom are separate uint members. Nothing here checks
    /// that top does not exceed bottom, or that the ranges of different rows do not overlap.
    /// </summary>
    private uint _award_ranking_top;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_ranking_top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_ranking_top
    {
      get { return _award_ranking_top; }
      set { _award_ranking_top = value; }
    }
    private uint _award_ranking_bottom;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_ranking_bottom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint award_ranking_bottom
    {
      get { return _award_ranking_bottom; }
      set { _award_ranking_bottom = value; }
    }
    private uint _awardpack_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint awardpack_id
    {
      get { return _awardpack_id; }
      set { _awardpack_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every member of this row defaults to 0. An empty protobuf message therefore decodes into a row
  /// with id 0, grade 0 and score 0, and such a row encodes back to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchGradeRegularConfig")]
  public class WeekMatchGradeRegularConfig : global::ProtoBuf.IExtensible
  {
    public WeekMatchGradeRegularConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _grade;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditAddConfig")]
  public class CreditAddConfig : global::ProtoBuf.IExtensible
  {
    public CreditAddConfig() {}
    
    private uint _event;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint @event
    {
      get { return _event; }
      set { _event = value; }
    }
    private uint _times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }
    private uint _duration;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint duration
    {
      get { return _duration; }
      set { _duration = value; }
    }
    /// <summary>
    /// value is signed, unlike the uint members beside it. An entry can therefore carry a negative
    /// amount such as -10, which times or duration could not hold.
    /// </summary>
    private int _value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int value
    {
      get { return _value; }
      // Inside this setter, value is the implicit setter parameter, not the property of the same
      // name, so the line stores the incoming number. Reading the property itself here would need
      // this.value.
      set { _value = value; }
    }
    private string _desc = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditPunishmentConfig")]
  public class CreditPunishmentConfig : global::ProtoBuf.IExtensible
  {
    public CreditPunishmentConfig() {}
    
    private uint _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// range, forbidden, desc and awards are kept as raw text. This class neither splits nor checks
    /// them, so a string in any layout is read and written back unchanged.
    /// </summary>
    private string _range = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string range
    {
      get { return _range; }
      set { _range = value; }
    }
    private uint _punish;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"punish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint punish
    {
      get { return _punish; }
      set { _punish = value; }
    }
    private uint _duration;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint duration
    {
      get { return _duration; }
      set { _duration = value; }
    }
    private uint _stars;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stars", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint stars
    {
      get { return _stars; }
      set { _stars = value; }
    }
    private string _forbidden = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"forbidden", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string forbidden
    {
      get { return _forbidden; }
      set { _forbidden = value; }
    }
    private string _desc = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _awards = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossFriendConfig")]
  public class CrossFriendConfig : global::ProtoBuf.IExtensible
  {
    public CrossFriendConfig() {}
    
    /// <summary>
    /// This row pairs a text action with a numeric open member. Zero values are not written, so a
    /// row with open 0 encodes only its action field, and a row with an empty action as well
    /// encodes as an empty message.
    /// </summary>
    private string _action = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string action
    {
      get { return _action; }
      set { _action = value; }
    }
    private uint _open;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint open
    {
      get { return _open; }
      set { _open = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossMatchConfig")]
  public class CrossMatchConfig : global::ProtoBuf.IExtensible
  {
    public CrossMatchConfig() {}
    
    private uint _league_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private uint _grade_limit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint grade_limit
    {
      get { return _grade_limit; }
      set { _grade_limit = value; }
    }
    /// <summary>
    /// open and invite are uint rather than bool. Any value is accepted and stored, not just 0 or
    /// 1, and code reading them decides how values above 1 are treated.
    /// </summary>
    private uint _open;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint open
    {
      get { return _open; }
      set { _open = value; }
    }
    private uint _invite;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint invite
    {
      get { return _invite; }
      set { _invite = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteActivityConfig")]
  public class VoteActivityConfig : global::ProtoBuf.IExtensible
  {
    public VoteActivityConfig() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _title = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    /// <summary>
    /// vote_start, vote_end, show_start and show_end are plain strings. Setting or reading them
    /// enforces no time format and no start-before-end order.
    /// </summary>
    private string _vote_start = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vote_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string vote_start
    {
      get { return _vote_start; }
      set { _vote_start = value; }
    }
    private string _vote_end = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vote_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string vote_end
    {
      get { return _vote_end; }
      set { _vote_end = value; }
    }
    private string _icon = string.Empty;
    /// <summary>
    /// Tag numbers jump here from 4 to 7. Input carrying tags 5 or 6 matches no property and lands
    /// in the extension object instead. If a new member were given tag 5 or 6, such data would bind
    /// to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _activity_desc = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activity_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activity_desc
    {
      get { return _activity_desc; }
      set { _activity_desc = value; }
    }
    private string _button_desc = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"button_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string button_desc
    {
      get { return _button_desc; }
      set { _button_desc = value; }
    }
    private uint _limit_level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"limit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint limit_level
    {
      get { return _limit_level; }
      set { _limit_level = value; }
    }
    private uint _lottery_awards;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"lottery_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint lottery_awards
    {
      get { return _lottery_awards; }
      set { _lottery_awards = value; }
    }
    private uint _day_vote_times;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"day_vote_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint day_vote_times
    {
      get { return _day_vote_times; }
      set { _day_vote_times = value; }
    }
    /// <summary>
    /// lottery_vote_ratio is a uint, so it cannot hold a fraction directly. Any scaling applied to
    /// it is outside this class.
    /// </summary>
    private uint _lottery_vote_ratio;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lottery_vote_ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint lottery_vote_ratio
    {
      get { return _lottery_vote_ratio; }
      set { _lottery_vote_ratio = value; }
    }
    private string _show_start = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"show_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string show_start
    {
      get { return _show_start; }
      set { _show_start = value; }
    }
    private string _show_end = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"show_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string show_end
    {
      get { return _show_end; }
      set { _show_end = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteActivityContentConfig")]
  public class VoteActivityContentConfig : global::ProtoBuf.IExtensible
  {
    public VoteActivityContentConfig() {}
    
    private uint _op_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"op_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint op_id
    {
      get { return _op_id; }
      set { _op_id = value; }
    }
    private string _op_name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"op_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string op_name
    {
      get { return _op_name; }
      set { _op_name = value; }
    }
    private uint _awardpack;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awardpack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint awardpack
    {
      get { return _awardpack; }
      set { _awardpack = value; }
    }
    private uint _is_reach;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_reach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint is_reach
    {
      get { return _is_reach; }
      set { _is_reach = value; }
    }
    private uint _ranking_awards;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ranking_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint ranking_awards
    {
      get { return _ranking_awards; }
      set { _ranking_awards = value; }
    }
    /// <summary>
    /// user_acc_id is text, while op_id and mail_id are numbers. Account values are therefore kept
    /// exactly as written, including leading zeros or non-digit characters that a uint could not
    /// hold.
    /// </summary>
    private string _user_acc_id = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"user_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string user_acc_id
    {
      get { return _user_acc_id; }
      set { _user_acc_id = value; }
    }
    private uint _mail_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint mail_id
    {
      get { return _mail_id; }
      set { _mail_id = value; }
    }
    /// <summary>
    /// is_reach and is_exconfg are uint rather than bool. Values above 1 are stored as given, and
    /// both read as 0 when their tag is absent.
    /// </summary>
    private uint _is_exconfg;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_exconfg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint is_exconfg
    {
      get { return _is_exconfg; }
      set { _is_exconfg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteActivityExtendContentConfig")]
  public class VoteActivityExtendContentConfig : global::ProtoBuf.IExtensible
  {
    public VoteActivityExtendContentConfig() {}
    
    /// <summary>
    /// An extended entry refers to a content row only through the op_id value. No member holds a
    /// reference to a VoteActivityContentConfig instance, so matching the two is up to the reader.
    /// </summary>
    private uint _channel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    private uint _plat;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint plat
    {
      get { return _plat; }
      set { _plat = value; }
    }
    private string _open_id = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _acc_id = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private uint _op_id;
    /// <summary>
    /// op_id is tag 6 here but tag 1 in VoteActivityContentConfig. Tags are scoped to each message,
    /// so the two do not conflict. It also means bytes written for one message type do not decode
    /// correctly as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"op_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint op_id
    {
      get { return _op_id; }
      set { _op_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteBlackCaseWorkConfig")]
  public class VoteBlackCaseWorkConfig : global::ProtoBuf.IExtensible
  {
    public VoteBlackCaseWorkConfig() {}
    
    private uint _day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    private uint _project_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"project_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint project_id
    {
      get { return _project_id; }
      set { _project_id = value; }
    }
    /// <summary>
    /// update_interval is a bare uint with no unit attached in this class. A value of 0 is stored
    /// and read like any other value.
    /// </summary>
    private uint _update_interval;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"update_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint update_interval
    {
      get { return _update_interval; }
      set { _update_interval = value; }
    }
    /// <summary>
    /// total_poll is a uint, so its largest value is 4294967295. Arithmetic that pushes it past
    /// uint.MaxValue wraps around to small numbers in an unchecked context instead of failing.
    /// </summary>
    private uint _total_poll;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_poll", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint total_poll
    {
      get { return _total_poll; }
      set { _total_poll = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
