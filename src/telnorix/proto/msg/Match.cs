/*
 * Defines protobuf-net message contracts for a matchmaking exchange: starting a match, confirming
 * a found match, choosing roles and polling. Each is a plain data class with no logic beyond
 * storing values. The classes share no state. They refer to each other only through the enums
 * MatchType and LeagueType and the nested RoomMemberInfo and PlayerData types. Every member
 * follows one pattern: a private backing field, a ProtoMember tag that fixes its identity on the
 * wire, and for optional members a DefaultValue matching the field initializer. Callers assign the
 * required members before serializing, and optional members left at their default are not written.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchException")]
  public partial class MatchException : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds an instance through this parameterless constructor, then assigns each
    /// field it decodes from the stream; fields not present in the stream keep their initializers.
    /// </summary>
    public MatchException() {}
    
    /// <summary>
    /// There is no initializer, so acc_id is null until assigned. Being required, it is not skipped
    /// for holding a default value the way the optional members below are.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue("") agree. protobuf-net omits the field when it equals the
    /// attribute value, and a reader that finds it absent keeps the initializer, so an empty id
    /// round-trips. Changing only one of the two would make an omitted value read back differently
    /// from what was sent.
    /// </summary>
    private string _team_room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team_room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string team_room_id
    {
      get { return _team_room_id; }
      set { _team_room_id = value; }
    }
    private string _game_room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"game_room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string game_room_id
    {
      get { return _game_room_id; }
      set { _game_room_id = value; }
    }
    /// <summary>
    /// TwosComplement writes the uint as a plain varint. Zero is the declared default, so a zero
    /// flag never reaches the wire.
    /// </summary>
    private uint _flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// The enum is encoded as a varint. LT_NONE is both the initializer and the DefaultValue, so a
    /// message sent without a league type reads back as LT_NONE.
    /// </summary>
    private LeagueType _league_type = LeagueType.LT_NONE;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// Holds any fields whose tags this class does not declare. Unrecognised data read from a
    /// stream is therefore kept and written out again on the next serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is hidden from the public surface and
    /// reached only through IExtensible. It creates the store lazily, only when the caller asks for
    /// creation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartMatchReq")]
  public partial class StartMatchReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses the same construct-empty-then-fill pattern as every other contract here.
    /// </summary>
    public StartMatchReq() {}
    
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// This required enum has no initializer, so it starts at the enum's zero value until assigned.
    /// Unlike the optional enums elsewhere, it is never dropped for equalling a default.
    /// </summary>
    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    /// <summary>
    /// This class declares league_type as required under tag 3. The same name is optional in
    /// several later classes, so each class decides on its own whether the value must be present.
    /// </summary>
    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// The optional counters at tags 4 through 7 all start at zero and are omitted at zero. A
    /// reader therefore cannot tell an explicit 0 from a field the sender never set.
    /// </summary>
    private uint _team_regular = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"team_regular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_regular
    {
      get { return _team_regular; }
      set { _team_regular = value; }
    }
    private uint _elimination_score = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"elimination_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint elimination_score
    {
      get { return _elimination_score; }
      set { _elimination_score = value; }
    }
    private uint _limit_lose_times = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"limit_lose_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_lose_times
    {
      get { return _limit_lose_times; }
      set { _limit_lose_times = value; }
    }
    /// <summary>
    /// Tag 7 is the highest tag this class declares. A sender using a higher tag has its value kept
    /// in extensionObject rather than surfacing as a property.
    /// </summary>
    private uint _limit_race_times = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"limit_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint limit_race_times
    {
      get { return _limit_race_times; }
      set { _limit_race_times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartMatchResp")]
  public partial class StartMatchResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same empty-construct pattern; tags in this class run from 1 to 11 without gaps.
    /// </summary>
    public StartMatchResp() {}
    
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private MatchType _match_type;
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
    /// result is required and carries no DefaultValue, so it is serialized even when it is 0.
    /// Compare SelectFightRoleResp, where result is optional and a zero is dropped.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// room_id is optional with an empty-string default, so an empty id is not transmitted and
    /// reads back as empty.
    /// </summary>
    private string _room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    private uint _team_flag = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_flag
    {
      get { return _team_flag; }
      set { _team_flag = value; }
    }
    /// <summary>
    /// Tags 7 and 8 follow the same optional zero-default rule, so neither value appears on the
    /// wire while it is zero.
    /// </summary>
    private uint _aver_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aver_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint aver_time
    {
      get { return _aver_time; }
      set { _aver_time = value; }
    }
    private uint _left_ban_time = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"left_ban_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint left_ban_time
    {
      get { return _left_ban_time; }
      set { _left_ban_time = value; }
    }
    /// <summary>
    /// match_id is a uint defaulting to 0, so a zero id cannot be told apart from one that was
    /// never set.
    /// </summary>
    private uint _match_id = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_id
    {
      get { return _match_id; }
      set { _match_id = value; }
    }
    /// <summary>
    /// elimination_name is an optional string at tag 10; empty and unset look the same to a reader.
    /// </summary>
    private string _elimination_name = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"elimination_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string elimination_name
    {
      get { return _elimination_name; }
      set { _elimination_name = value; }
    }
    /// <summary>
    /// team_amount, at tag 11, is the last member; adding a field means picking a tag number no
    /// member in this class already uses.
    /// </summary>
    private uint _team_amount = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"team_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_amount
    {
      get { return _team_amount; }
      set { _team_amount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyMatchingConfirm")]
  public partial class NotifyMatchingConfirm : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both member lists are created with the instance and never replaced, so they are never null.
    /// </summary>
    public NotifyMatchingConfirm() {}
    
    /// <summary>
    /// This repeated message field has a getter and no setter. The readonly list is created once,
    /// so callers add and clear items instead of assigning a new list, and protobuf-net appends
    /// each decoded RoomMemberInfo into this same instance. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _home_member_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"home_member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> home_member_info
    {
      get { return _home_member_info; }
    }
  
    /// <summary>
    /// The away list works like the home list, under tag 2. The two lists are independent, and
    /// nothing here ties their lengths together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _away_member_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"away_member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> away_member_info
    {
      get { return _away_member_info; }
    }
  
    /// <summary>
    /// confirm_time is required, so it is written even when it is zero.
    /// </summary>
    private uint _confirm_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"confirm_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint confirm_time
    {
      get { return _confirm_time; }
      set { _confirm_time = value; }
    }
    /// <summary>
    /// Here match_type is optional and defaults to MT_NONE, unlike StartMatchReq where it is
    /// required. This message can arrive without it and still decode.
    /// </summary>
    private MatchType _match_type = MatchType.MT_NONE;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MatchType.MT_NONE)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type = LeagueType.LT_NONE;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// The tag jumps from 5 to 8 in this class; tags need only be unique within a message. Tag 8
    /// matches game_room_id's tag in NotifyMatchInfo.
    /// </summary>
    private string _game_room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"game_room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string game_room_id
    {
      get { return _game_room_id; }
      set { _game_room_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchingConfirmed")]
  public partial class MatchingConfirmed : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every member of this contract is optional, so a freshly built instance serializes to no
    /// field bytes at all.
    /// </summary>
    public MatchingConfirmed() {}
    
    /// <summary>
    /// acc_id starts empty rather than null here, unlike the required acc_id members in other
    /// classes, because it has an initializer.
    /// </summary>
    private string _acc_id = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// index and side default to 0 and are skipped at 0. NotifyMatchingConfirmed carries the same
    /// names and tags 1 to 3, but as required members.
    /// </summary>
    private uint _index = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _side = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyMatchingConfirmed")]
  public partial class NotifyMatchingConfirmed : global::ProtoBuf.IExtensible
  {
    public NotifyMatchingConfirmed() {}
    
    /// <summary>
    /// The tags match MatchingConfirmed, but required here: an index or side of 0 is still written,
    /// so both messages decode the same values from different wire contents.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _side;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    /// <summary>
    /// league_type is the only optional member in this class and reads back as LT_NONE when absent.
    /// </summary>
    private LeagueType _league_type = LeagueType.LT_NONE;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchingConfirmOver")]
  public partial class MatchingConfirmOver : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This message carries account ids as lists rather than a single string.
    /// </summary>
    public MatchingConfirmOver() {}
    
    /// <summary>
    /// acc_id here is a repeated string list, not one id. It is read-only, so decoding appends each
    /// string to whatever the instance already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _acc_id = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> acc_id
    {
      get { return _acc_id; }
    }
  
    /// <summary>
    /// offline_acc_id is a separate list under tag 2. Nothing in this class keeps it a subset of
    /// acc_id or free of duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _offline_acc_id = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"offline_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> offline_acc_id
    {
      get { return _offline_acc_id; }
    }
  
    /// <summary>
    /// flag and team_flag are optional uints defaulting to 0, so a zero in either is left off the
    /// wire.
    /// </summary>
    private uint _flag = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private uint _team_flag = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"team_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_flag
    {
      get { return _team_flag; }
      set { _team_flag = value; }
    }
    /// <summary>
    /// Optional enums default to MT_NONE and LT_NONE and read back as those values when the sender
    /// omits them.
    /// </summary>
    private MatchType _match_type = MatchType.MT_NONE;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MatchType.MT_NONE)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type = LeagueType.LT_NONE;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyMatchInfo")]
  public partial class NotifyMatchInfo : global::ProtoBuf.IExtensible
  {
    public NotifyMatchInfo() {}
    
    /// <summary>
    /// match_type and league_type are required in this class, so both are always serialized.
    /// </summary>
    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// home_info and away_info follow the same read-only, append-on-decode list pattern as
    /// NotifyMatchingConfirm, but under tags 3 and 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _home_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"home_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> home_info
    {
      get { return _home_info; }
    }
  
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _away_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"away_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> away_info
    {
      get { return _away_info; }
    }
  
    /// <summary>
    /// my_side is optional and zero by default; a zero side is omitted.
    /// </summary>
    private uint _my_side = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"my_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint my_side
    {
      get { return _my_side; }
      set { _my_side = value; }
    }
    /// <summary>
    /// time and remain_time sit at tags 6 and 7, both defaulting to 0. The code sets up no relation
    /// between them.
    /// </summary>
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _remain_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint remain_time
    {
      get { return _remain_time; }
      set { _remain_time = value; }
    }
    private string _game_room_id = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"game_room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string game_room_id
    {
      get { return _game_room_id; }
      set { _game_room_id = value; }
    }
    /// <summary>
    /// select_flag is an optional uint at tag 9 with the usual zero-omitted rule.
    /// </summary>
    private uint _select_flag = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"select_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint select_flag
    {
      get { return _select_flag; }
      set { _select_flag = value; }
    }
    /// <summary>
    /// The repeated uint has no IsPacked, so each element is written as its own tag-10 varint, in
    /// list order. For example, [3, 7] is written as two entries and decodes back to [3, 7],
    /// appended after anything already in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _role_list = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(10, Name=@"role_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> role_list
    {
      get { return _role_list; }
    }
  
    /// <summary>
    /// cur_free_limit_time_id is an optional uint at tag 11; its value is treated as opaque here.
    /// </summary>
    private uint _cur_free_limit_time_id = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cur_free_limit_time_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_free_limit_time_id
    {
      get { return _cur_free_limit_time_id; }
      set { _cur_free_limit_time_id = value; }
    }
    /// <summary>
    /// start_camp is tag 12 here but tag 1 in NotifyPollingInfo. Tags are scoped to each message,
    /// so the same name under different numbers does not conflict.
    /// </summary>
    private uint _start_camp = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"start_camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_camp
    {
      get { return _start_camp; }
      set { _start_camp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyPreparePolling")]
  public partial class NotifyPreparePolling : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single-field contract.
    /// </summary>
    public NotifyPreparePolling() {}
    
    /// <summary>
    /// This is the only member, so a zero timeout leaves the serialized message with no field
    /// bytes.
    /// </summary>
    private uint _timeout = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timeout
    {
      get { return _timeout; }
      set { _timeout = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyPollingInfo")]
  public partial class NotifyPollingInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries the starting camp, a timeout and a list of positions, all optional.
    /// </summary>
    public NotifyPollingInfo() {}
    
    /// <summary>
    /// start_camp is optional at tag 1 and zero by default.
    /// </summary>
    private uint _start_camp = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_camp
    {
      get { return _start_camp; }
      set { _start_camp = value; }
    }
    private uint _timeout = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timeout
    {
      get { return _timeout; }
      set { _timeout = value; }
    }
    /// <summary>
    /// pos_info is an unpacked repeated uint list. It decodes by appending, keeps the order the
    /// values were added, and writes nothing when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _pos_info = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"pos_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> pos_info
    {
      get { return _pos_info; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitSelectRoleUI")]
  public partial class ExitSelectRoleUI : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds only the two match identifiers.
    /// </summary>
    public ExitSelectRoleUI() {}
    
    /// <summary>
    /// Both enums are required, so every serialized instance carries tags 1 and 2 even at the
    /// enum's zero value.
    /// </summary>
    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectFightRole")]
  public partial class SelectFightRole : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags 1 to 4 are required and tags 5 to 9 are optional.
    /// </summary>
    public SelectFightRole() {}
    
    /// <summary>
    /// acc_id, flag, role_id and role_pos are all required, so each is written even when zero, and
    /// acc_id stays null until assigned.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private uint _flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private uint _role_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }
    private uint _role_pos;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"role_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role_pos
    {
      get { return _role_pos; }
      set { _role_pos = value; }
    }
    /// <summary>
    /// The optional enums at tags 5 and 6 default to MT_NONE and LT_NONE when omitted.
    /// </summary>
    private MatchType _match_type = MatchType.MT_NONE;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MatchType.MT_NONE)]
    public MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    private LeagueType _league_type = LeagueType.LT_NONE;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// badge_book_id is an optional uint at tag 7, omitted at zero.
    /// </summary>
    private uint _badge_book_id = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"badge_book_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint badge_book_id
    {
      get { return _badge_book_id; }
      set { _badge_book_id = value; }
    }
    /// <summary>
    /// This is a nested PlayerData message, null by default with DefaultValue(null), so nothing is
    /// written until it is assigned. A reader that finds tag 8 absent leaves data null, so check it
    /// before dereferencing.
    /// </summary>
    private PlayerData _data = default(PlayerData);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerData data
    {
      get { return _data; }
      set { _data = value; }
    }
    /// <summary>
    /// side is optional here at tag 9, unlike NotifyMatchingConfirmed where side is required.
    /// </summary>
    private uint _side = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint side
    {
      get { return _side; }
      set { _side = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectFightRoleResp")]
  public partial class SelectFightRoleResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A one-field response.
    /// </summary>
    public SelectFightRoleResp() {}
    
    /// <summary>
    /// result is optional, unlike the required result in StartMatchResp. A sent 0 is omitted and a
    /// result never sent also reads as 0, so the two are indistinguishable.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
