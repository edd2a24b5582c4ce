/*
 * Defines protobuf-net message contracts for corps and championship data: corps summaries, team
 * rooms, round and game records, per-player championship totals, a corps update wrapper and a
 * corps list request. Each class holds plain fields behind get/set properties whose ProtoMember
 * tags fix the wire layout, so the tag numbers, not the declaration order, decide compatibility.
 * Collection members are readonly lists exposed through getter-only properties, and the serializer
 * fills them in place. Larger messages nest smaller ones: ChampionShipInfo and ChampionRecordsInfo
 * carry lists of TeamRoomInfo, ChampionRoundRecord and ChampionGameRecord. Every class keeps an
 * IExtension slot so that fields it does not declare survive a read-then-write round trip.
 */
namespace telnorix.proto.msg {
  /// <summary>
  /// Summary of one corps: identity, captain, name, level, icon, member counts, state, two time
  /// values and three medal counters. All members are optional, so a freshly constructed instance
  /// serializes to an empty payload until a value differs from its default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsBaseData")]
  public class CorpsBaseData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, but a uint starts at 0 anyway, which matches the DefaultValue on the id
    /// property, so an unset id is simply not written.
    /// </summary>
    private uint _id;
    /// <summary>
    /// String fields start as "" rather than null so that they equal their DefaultValue("") and are
    /// skipped on write when never assigned.
    /// </summary>
    private string _captain_id = "";
    private string _captain = "";
    private string _name = "";
    private uint _level = default(uint);
    private uint _icon = default(uint);
    private uint _max_count = default(uint);
    private uint _cur_count = default(uint);
    private uint _state = default(uint);
    private uint _start_prepare_time = default(uint);
    private uint _dissolve_start_time = default(uint);
    private uint _champion_gold = default(uint);
    private uint _champion_silver = default(uint);
    private uint _champion_bronze = default(uint);
    /// <summary>
    /// Lazily created storage for fields read from the wire that this class does not declare; it
    /// stays null until the serializer needs it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public CorpsBaseData() {}
  
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: a value of 300 becomes the bytes AC 02,
    /// preceded by the key byte 08 (tag 1, wire type 0). Because IsRequired is false and the
    /// default is 0, an id of 0 produces no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings use length-delimited encoding; for tag 2 the key byte is 0x12 followed by the UTF-8
    /// length and bytes. An empty string equals the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captain_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string captain_id {
      get { return _captain_id; }
      set { _captain_id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string captain {
      get { return _captain; }
      set { _captain = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint icon {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// The setters store whatever they are given; nothing in this class ties cur_count to
    /// max_count, so any limit has to be enforced by the caller.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"max_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_count {
      get { return _max_count; }
      set { _max_count = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cur_count {
      get { return _cur_count; }
      set { _cur_count = value; }
    }
    /// <summary>
    /// Tags jump from 8 to 10 here; tag 9 is not declared by this class, so a field 9 arriving on
    /// the wire is kept in the extension object instead of being mapped to a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Stored as a 32-bit unsigned value; a uint varint takes at most five bytes, and a value of 0
    /// is treated as unset and omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"start_prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_prepare_time {
      get { return _start_prepare_time; }
      set { _start_prepare_time = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dissolve_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dissolve_start_time {
      get { return _dissolve_start_time; }
      set { _dissolve_start_time = value; }
    }
    /// <summary>
    /// The three medal counters use tags 13 to 15 and the same omit-when-zero rule, so a corps with
    /// no medals writes none of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_gold {
      get { return _champion_gold; }
      set { _champion_gold = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_silver {
      get { return _champion_silver; }
      set { _champion_silver = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_bronze {
      get { return _champion_bronze; }
      set { _champion_bronze = value; }
    }
    #region Implementation of IExtensible
    /// <summary>
    /// Explicit interface implementation used by protobuf-net: it hands back the extension store,
    /// creating it through Extensible.GetExtensionObject only when createIfMissing is true, so
    /// reading unknown fields allocates it while plain writes do not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// Small pair of an account id string and a tick value; both are optional, so an instance with ""
  /// and 0 serializes to nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FireInfo")]
  public class FireInfo : global::ProtoBuf.IExtensible {
    private string _acc_id = "";
    private uint _tick = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    public FireInfo() {}
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// Tag 2 varint; its key byte is 0x10. Zero is omitted and reads back as 0 because the field
    /// initializer matches the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tick {
      get { return _tick; }
      set { _tick = value; }
    }
    #region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// State of one team room: owner, scene, the two member lists, league and match kinds, counters
  /// and role lists. Of its members only id, league_type and match_type are marked required; the
  /// rest follow the omit-when-default rule, and the four lists are written element by element.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRoomInfo")]
  public class TeamRoomInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Left null on construction; because id is required and carries no DefaultValue, it should be
    /// assigned before the message is written.
    /// </summary>
    private string _id;
    private string _master_acc_id = "";
    private uint _scene_id = default(uint);
    /// <summary>
    /// Readonly so the list instance never changes; the serializer adds into it, and callers modify
    /// it through the home_info getter rather than by replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _home_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    private readonly global::System.Collections.Generic.List<RoomMemberInfo> _away_info = new global::System.Collections.Generic.List<RoomMemberInfo>();
    private string _name = "";
    private uint _con_win_times = default(uint);
    /// <summary>
    /// Repeated string field; each entry is written as its own tag 8 item in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _init_acc_ids = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Enum fields are not initialized, so they start at the enum's zero value; because they are
    /// required they are still written when left there.
    /// </summary>
    private LeagueType _league_type;
    private MatchType _match_type;
    private uint _state = default(uint);
    private uint _score = default(uint);
    private uint _max_user = default(uint);
    private uint _custom = default(uint);
    private uint _reward = default(uint);
    private uint _race_times = default(uint);
    private readonly global::System.Collections.Generic.List<PlayerRoleListInfo> _role_id_list = new global::System.Collections.Generic.List<PlayerRoleListInfo>();
    private uint _match_id = default(uint);
    private uint _con_end_times = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    public TeamRoomInfo() {}
  
    /// <summary>
    /// IsRequired = true means the field is written on every serialize regardless of its value, and
    /// there is no DefaultValue attribute to suppress it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"master_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string master_acc_id {
      get { return _master_acc_id; }
      set { _master_acc_id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint scene_id {
      get { return _scene_id; }
      set { _scene_id = value; }
    }
    /// <summary>
    /// Getter only: on read, each tag 4 item is deserialized as a RoomMemberInfo and appended to
    /// the existing list, so deserializing into an instance that already holds members keeps the
    /// old entries and adds the new ones after them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"home_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> home_info {
      get { return _home_info; }
    }
  
    /// <summary>
    /// Same append-on-read behaviour as home_info, under tag 5; the two sides are independent lists
    /// and nothing here checks their sizes against max_user.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"away_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoomMemberInfo> away_info {
      get { return _away_info; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"con_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_win_times {
      get { return _con_win_times; }
      set { _con_win_times = value; }
    }
    [global::ProtoBuf.ProtoMember(8, Name=@"init_acc_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> init_acc_ids {
      get { return _init_acc_ids; }
    }
  
    /// <summary>
    /// Enum written with varint encoding; being required, it is emitted even for the zero member,
    /// so a reader always sees an explicit league type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// Required like league_type under tag 10; both enums must keep stable numeric values because
    /// only the number goes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchType match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }
    /// <summary>
    /// Optional uint state; the value 0 is indistinguishable from not set after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint state {
      get { return _state; }
      set { _state = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"max_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_user {
      get { return _max_user; }
      set { _max_user = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint custom {
      get { return _custom; }
      set { _custom = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reward {
      get { return _reward; }
      set { _reward = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint race_times {
      get { return _race_times; }
      set { _race_times = value; }
    }
    /// <summary>
    /// Nested PlayerRoleListInfo messages, each length-delimited under tag 17; tags 16 and above
    /// need a two-byte key, so tag 17 with wire type 2 starts with 8A 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerRoleListInfo> role_id_list {
      get { return _role_id_list; }
    }
  
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_id {
      get { return _match_id; }
      set { _match_id = value; }
    }
    /// <summary>
    /// Tag 19 is the highest in this class; new fields must pick unused tags rather than reuse 1 to
    /// 19.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"con_end_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint con_end_times {
      get { return _con_end_times; }
      set { _con_end_times = value; }
    }
    #region Implementation of IExtensible
    /// <summary>
    /// Same lazy extension store as the other contracts; it lets this class pass through fields
    /// added by a newer peer untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// Result of one championship round for a player or team: rank, score, season label, end tick,
  /// race and win counts and a nums value. Every member is optional and defaults to 0 or "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionRoundRecord")]
  public class ChampionRoundRecord : global::ProtoBuf.IExtensible {
    private uint _rank = default(uint);
    /// <summary>
    /// No initializer, but the property declares DefaultValue(0), which is the uint default, so an
    /// unset score is omitted like the other counters.
    /// </summary>
    private uint _score;
    private string _season_index = "";
    private uint _end_tick = default(uint);
    private uint _race_times = default(uint);
    private uint _win_times = default(uint);
    private uint _nums = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    public ChampionRoundRecord() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		/// <summary>
		/// Tag 2 varint; a score of 0 is not written, so readers cannot tell a zero score from a
		/// missing one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// The season label is a free string here, not a number; "" is the default and is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"season_index", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string season_index
		{
			get { return _season_index; }
			set { _season_index = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"end_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_tick
		{
			get { return _end_tick; }
			set { _end_tick = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}
		/// <summary>
		/// win_times is stored independently of race_times; the setters do not require win_times to
		/// stay at or below race_times.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint nums
		{
			get { return _nums; }
			set { _nums = value; }
		}
		#region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	/// <summary>
	/// One played game: the result, per-side GameData lists, scores, corps names and icons, a
	/// required key, a tick and each side's medal counts at that point. Home and away members
	/// mirror each other tag by tag in pairs.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionGameRecord")]
  public class ChampionGameRecord : global::ProtoBuf.IExtensible {
    private uint _result = default(uint);
    private readonly global::System.Collections.Generic.List<GameData> _home_data = new global::System.Collections.Generic.List<GameData>();
    private readonly global::System.Collections.Generic.List<GameData> _away_data = new global::System.Collections.Generic.List<GameData>();
    private uint _home_score = default(uint);
    private uint _away_score = default(uint);
    private string _home_corps_name = "";
    private string _away_corps_name = "";
    /// <summary>
    /// Null until set; key is the only required member of this class, so an instance meant for
    /// writing needs it filled.
    /// </summary>
    private string _key;
    private uint _tick = default(uint);
    private string _home_corps_icon = "";
    private string _away_corps_icon = "";
    private uint _home_champion_gold = default(uint);
    private uint _home_champion_silver = default(uint);
    private uint _home_champion_bronze = default(uint);
    private uint _away_champion_gold = default(uint);
    private uint _away_champion_silver = default(uint);
    private uint _away_champion_bronze = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    public ChampionGameRecord() {}

		/// <summary>
		/// Stored as a raw uint; this class attaches no meaning to particular values, and 0 is
		/// omitted on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Getter-only repeated message field under tag 2; incoming entries are appended to the
		/// existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"home_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameData> home_data
		{
			get { return _home_data; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"away_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameData> away_data
		{
			get { return _away_data; }
		}

		/// <summary>
		/// home_score and away_score are separate optional varints; a 0 to 0 game writes neither.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint home_score
		{
			get { return _home_score; }
			set { _home_score = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint away_score
		{
			get { return _away_score; }
			set { _away_score = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"home_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string home_corps_name
		{
			get { return _home_corps_name; }
			set { _home_corps_name = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"away_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string away_corps_name
		{
			get { return _away_corps_name; }
			set { _away_corps_name = value; }
		}

		/// <summary>
		/// Required string under tag 8 with key byte 0x42; it is always written, even when empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint tick
		{
			get { return _tick; }
			set { _tick = value; }
		}
		/// <summary>
		/// Icons are strings in this record, while CorpsBaseData carries its icon as a uint, so
		/// converting between the two needs an explicit mapping.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"home_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string home_corps_icon
		{
			get { return _home_corps_icon; }
			set { _home_corps_icon = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"away_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string away_corps_icon
		{
			get { return _away_corps_icon; }
			set { _away_corps_icon = value; }
		}
		/// <summary>
		/// Medal counts for the home side under tags 12 to 14, followed by the away side under 15
		/// to 17; each is omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"home_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint home_champion_gold
		{
			get { return _home_champion_gold; }
			set { _home_champion_gold = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"home_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint home_champion_silver
		{
			get { return _home_champion_silver; }
			set { _home_champion_silver = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"home_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint home_champion_bronze
		{
			get { return _home_champion_bronze; }
			set { _home_champion_bronze = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"away_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint away_champion_gold
		{
			get { return _away_champion_gold; }
			set { _away_champion_gold = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"away_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint away_champion_silver
		{
			get { return _away_champion_silver; }
			set { _away_champion_silver = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"away_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint away_champion_bronze
		{
			get { return _away_champion_bronze; }
			set { _away_champion_bronze = value; }
		}
		#region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	/// <summary>
	/// Aggregate championship state for one player: three score totals, the team list, round and
	/// game histories and four race counters.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionShipInfo")]
  public class ChampionShipInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The fields are declared in a different order from their tags; only the ProtoMember numbers
    /// matter, with teams on the wire as tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamRoomInfo> _teams = new global::System.Collections.Generic.List<TeamRoomInfo>();
    private uint _week_champion_score = default(uint);
    private readonly global::System.Collections.Generic.List<ChampionRoundRecord> _round_records = new global::System.Collections.Generic.List<ChampionRoundRecord>();
    private readonly global::System.Collections.Generic.List<ChampionGameRecord> _game_records = new global::System.Collections.Generic.List<ChampionGameRecord>();
    private uint _season_champion_score = default(uint);
    private uint _total_champion_score = default(uint);
    private uint _race_times = default(uint);
    private uint _win_times = default(uint);
    private uint _end_times = default(uint);
    private uint _end_win_times = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    public ChampionShipInfo() {}

		/// <summary>
		/// The three score totals take tags 1 to 3 and are independent values; nothing here derives
		/// total_champion_score from the weekly or season scores.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"week_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint week_champion_score
		{
			get { return _week_champion_score; }
			set { _week_champion_score = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"season_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint season_champion_score
		{
			get { return _season_champion_score; }
			set { _season_champion_score = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"total_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_champion_score
		{
			get { return _total_champion_score; }
			set { _total_champion_score = value; }
		}
		/// <summary>
		/// Each TeamRoomInfo is written as a length-delimited entry under tag 4, and each nested
		/// room carries its own required fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TeamRoomInfo> teams
		{
			get { return _teams; }
		}

		/// <summary>
		/// Round and game histories use tags 5 and 6 here, but tags 1 and 2 in ChampionRecordsInfo,
		/// so bytes written by one class cannot be read as the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"round_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChampionRoundRecord> round_records
		{
			get { return _round_records; }
		}

		[global::ProtoBuf.ProtoMember(6, Name = @"game_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChampionGameRecord> game_records
		{
			get { return _game_records; }
		}

		/// <summary>
		/// Tags 7 to 10 hold race and win counters and an end count pair, all optional varints set
		/// independently by callers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"end_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_times
		{
			get { return _end_times; }
			set { _end_times = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"end_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_win_times
		{
			get { return _end_win_times; }
			set { _end_win_times = value; }
		}
		#region Implementation of IExtensible
    /// <summary>
    /// Extension store for unknown tags, which for this class means anything other than 1 to 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	/// <summary>
	/// Only the round and game histories, without teams or score totals. Both lists are getter-only
	/// and filled in place on read.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionRecordsInfo")]
  public class ChampionRecordsInfo : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ChampionRoundRecord> _round_records = new global::System.Collections.Generic.List<ChampionRoundRecord>();
    private readonly global::System.Collections.Generic.List<ChampionGameRecord> _game_records = new global::System.Collections.Generic.List<ChampionGameRecord>();
    private global::ProtoBuf.IExtension extensionObject;

    public ChampionRecordsInfo() {}
  
    /// <summary>
    /// Tag 1 here carries ChampionRoundRecord entries, with key byte 0x0A per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"round_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChampionRoundRecord> round_records {
      get { return _round_records; }
    }
  
    [global::ProtoBuf.ProtoMember(2, Name=@"game_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChampionGameRecord> game_records {
      get { return _game_records; }
    }
  
    #region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// Envelope carrying a single CorpsData message under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateCorpsInfo")]
  public class UpdateCorpsInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null until assigned; the data property is required, so the nested message should be set
    /// before writing.
    /// </summary>
    private CorpsData _data;
    private global::ProtoBuf.IExtension extensionObject;

    public UpdateCorpsInfo() {}
  
    /// <summary>
    /// Required nested message, written length-delimited with key byte 0x0A; an unset or empty
    /// CorpsData still produces at least the key and a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CorpsData data {
      get { return _data; }
      set { _data = value; }
    }
    #region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// Request for a corps list with four optional filters; fields left at 0 are not sent, so the
  /// receiver sees them as absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsListReq")]
  public class CorpsListReq : global::ProtoBuf.IExtensible {
    private uint _plat_id = default(uint);
    private uint _level = default(uint);
    private uint _grade = default(uint);
    /// <summary>
    /// The only 64-bit field in this document; in FireInfo and TeamRoomInfo account ids are
    /// strings, so values need converting between the two forms.
    /// </summary>
    private ulong _acc_id = default(ulong);
    private global::ProtoBuf.IExtension extensionObject;

    public CorpsListReq() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint plat_id
		{
			get { return _plat_id; }
			set { _plat_id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// A ulong varint can take up to ten bytes; for example ulong.MaxValue encodes as nine FF
		/// bytes followed by 01, while 0 is omitted entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		#region Implementation of IExtensible
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
