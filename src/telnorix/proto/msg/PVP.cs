/*
 * Defines protobuf-net message contracts for end-of-match data: a PVP end record with award lists
 * and season counters, per-player stat counters, an exit request that carries one optional payload
 * per game mode, assist awards, achievement counters and a corps championship result. Each class
 * is a plain property bag with no logic; the serializer reads the ProtoMember tags to map each
 * property to a numbered wire field. ExitGameReq and PVPEndPlatToGame nest other message types by
 * reference. The classes share no state, but each instance keeps its own store of unknown fields.
 * Because of that store, fields this code does not declare still survive a read-then-write round
 * trip.
 */
namespace telnorix.proto.msg {
  /// <summary>
  /// The Name given to ProtoContract is the message name the serializer uses in a schema. Every
  /// field is identified on the wire by its tag number, not by its C# name, so renaming a property
  /// is harmless but changing a tag breaks compatibility with existing peers.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PVPEndPlatToGame")]
  [global::System.Serializable]
  public class PVPEndPlatToGame : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Public parameterless constructor the serializer can use to create instances; the field
    /// initializers below run through it, so lists exist and optional fields start at their
    /// defaults before any data is read.
    /// </summary>
    public PVPEndPlatToGame() {}
    
    /// <summary>
    /// Required enum with no initializer, so it starts at the enum's zero value. IsRequired makes
    /// the serializer write it even when it still holds that default, so tag 1 is always on the
    /// wire.
    /// </summary>
    private telnorix.proto.msg.MatchType _match_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telnorix.proto.msg.MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    /// <summary>
    /// Also required, so both enum tags 1 and 2 are always written, unlike the optional uint fields
    /// that follow.
    /// </summary>
    private telnorix.proto.msg.LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telnorix.proto.msg.LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// Optional uint whose default is 0. A value equal to DefaultValue is not written, so result =
    /// 0 produces no bytes for tag 3, while result = 1 is written as a key plus a one-byte varint.
    /// A receiver sees 0 in both the "sent as zero" and the "never sent" cases and cannot tell them
    /// apart.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Read-only list created once per instance and exposed without a setter. The serializer
    /// therefore adds decoded items to this existing list instead of replacing it, so the property
    /// is never null and an empty list writes nothing for tag 4. Reading into an object that
    /// already holds items appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> _home_awards = new global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"home_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> home_awards
    {
      get { return _home_awards; }
    }
    
    /// <summary>
    /// Same rules as home_awards under tag 5. Each KeyValueData is encoded as its own nested
    /// message, and the list order is preserved on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> _away_awards = new global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData>();
    [global::ProtoBuf.ProtoMember(5, Name=@"away_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> away_awards
    {
      get { return _away_awards; }
    }
    
    /// <summary>
    /// Required here, so it starts at the enum's zero value and is always written. ExitGameReq
    /// below declares its exit_type as optional with EMT_END as the default instead, so the two
    /// messages treat an unset exit type differently.
    /// </summary>
    private telnorix.proto.msg.ExitMatchType _exit_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telnorix.proto.msg.ExitMatchType exit_type
    {
      get { return _exit_type; }
      set { _exit_type = value; }
    }
    /// <summary>
    /// Optional counter following the same zero-is-omitted rule as result.
    /// </summary>
    private uint _score = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// The class enforces no relation between race_times and win_times; any pair of uint values is
    /// accepted and sent as given.
    /// </summary>
    private uint _race_times = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    /// <summary>
    /// Tag 9 is independent of tag 8. Each counter is written only when it is non-zero.
    /// </summary>
    private uint _win_times = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    /// <summary>
    /// Tag 10 is kept separately from winning_streak under tag 15. Setting one never changes the
    /// other.
    /// </summary>
    private uint _max_winning_streak = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    /// <summary>
    /// Unsigned, so it cannot carry negative values. A value of 0 is not written and reads back as
    /// 0.
    /// </summary>
    private uint _ranking = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }
    /// <summary>
    /// Carried as uint rather than bool, so any non-zero value passes through unchanged. Only 0 is
    /// omitted from the wire.
    /// </summary>
    private uint _is_upgrade = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"is_upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_upgrade
    {
      get { return _is_upgrade; }
      set { _is_upgrade = value; }
    }
    /// <summary>
    /// Repeated uint with TwosComplement and no packing set, so each element goes out as its own
    /// tag-13 varint. For example, [5, 300] produces two entries: 5 takes one value byte and 300
    /// takes two, because varints carry seven bits per byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _league_info = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(13, Name=@"league_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> league_info
    {
      get { return _league_info; }
    }
    
    /// <summary>
    /// Optional uint under tag 14, following the same omit-on-zero rule.
    /// </summary>
    private uint _league_extra_score = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"league_extra_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint league_extra_score
    {
      get { return _league_extra_score; }
      set { _league_extra_score = value; }
    }
    /// <summary>
    /// Tag 15 is declared after tag 14 yet is independent of max_winning_streak under tag 10.
    /// </summary>
    private uint _winning_streak = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    /// <summary>
    /// Third KeyValueData list, following the same append-into-existing-list rule. Because the tag
    /// is 16, each entry's key needs two bytes: (16 &lt;&lt; 3) | 2 = 130, which exceeds 127.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> _max_income = new global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData>();
    [global::ProtoBuf.ProtoMember(16, Name=@"max_income", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> max_income
    {
      get { return _max_income; }
    }
    
    /// <summary>
    /// Holds any fields read from the wire that this class does not declare. It stays null until
    /// such data arrives or a caller asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through the IExtensible interface. The
    /// Extensible helper creates the store lazily through the ref field and returns it, or returns
    /// null when createIfMissing is false and nothing is stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nine optional uint counters under tags 1 to 9, all defaulting to 0. A freshly constructed
  /// instance therefore serializes to an empty message until some counter is set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"KingData")]
  [global::System.Serializable]
  public class KingData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Needed by the serializer to create instances before filling the fields it reads.
    /// </summary>
    public KingData() {}
    
    /// <summary>
    /// Zero is omitted on the wire, like every counter in this class.
    /// </summary>
    private uint _kill_goal = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kill_goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal
    {
      get { return _kill_goal; }
      set { _kill_goal = value; }
    }
    /// <summary>
    /// Tags 2 to 6 in this class use the same names and uint types as tags 2 to 6 in
    /// GameEndAchievement.
    /// </summary>
    private uint _score_king = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    private uint _steal_king = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// Tag 7, an unsigned counter with no range check.
    /// </summary>
    private uint _mvp = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mvp
    {
      get { return _mvp; }
      set { _mvp = value; }
    }
    /// <summary>
    /// The name is used as it stands; tag 8 is the only thing that identifies the field on the
    /// wire.
    /// </summary>
    private uint _pick_and_role = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pick_and_role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pick_and_role
    {
      get { return _pick_and_role; }
      set { _pick_and_role = value; }
    }
    /// <summary>
    /// Tag 9, the last declared field. Higher tags from a peer land in extensionObject.
    /// </summary>
    private uint _open_pass = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"open_pass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_pass
    {
      get { return _open_pass; }
      set { _open_pass = value; }
    }
    /// <summary>
    /// Unknown-field store, working the same way as in PVPEndPlatToGame.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines identity strings, the mode enums, an optional team block, replay frames and one
  /// optional payload field per mode. Tags run 1 to 18, but frames (17) is declared before tags 9
  /// to 16, which does not matter because tags, not declaration order, identify fields.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExitGameReq")]
  [global::System.Serializable]
  public class ExitGameReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor; through it, exit_type starts at EMT_END and client_time starts as
    /// an empty string.
    /// </summary>
    public ExitGameReq() {}
    
    /// <summary>
    /// Required string with no initializer, so it is null until assigned. Callers must set it
    /// before serializing, because IsRequired means the serializer expects a value for tag 1.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// Required like acc_id, and also null until a caller assigns it.
    /// </summary>
    private string _session_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_id
    {
      get { return _session_id; }
      set { _session_id = value; }
    }
    /// <summary>
    /// Third required identity string under tag 3, also starting as null.
    /// </summary>
    private string _room_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    /// <summary>
    /// Required enum written even at its zero value. The class does not check it against which mode
    /// payload below is filled.
    /// </summary>
    private telnorix.proto.msg.MatchType _match_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telnorix.proto.msg.MatchType match_type
    {
      get { return _match_type; }
      set { _match_type = value; }
    }
    /// <summary>
    /// Required, so it is always written, just as it is in PVPEndPlatToGame.
    /// </summary>
    private telnorix.proto.msg.LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public telnorix.proto.msg.LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    /// <summary>
    /// Optional nested message. While null it is not written, and a receiver that gets no tag 6
    /// leaves it null, so readers must check for null before using it.
    /// </summary>
    private telnorix.proto.msg.TeamMatchData _team_data;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.TeamMatchData team_data
    {
      get { return _team_data; }
      set { _team_data = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue agree on EMT_END, so EMT_END is never written and the
    /// receiver's own initializer restores it. If only one of the two were changed, a value equal
    /// to the attribute would be dropped and then read back as the initializer.
    /// </summary>
    private telnorix.proto.msg.ExitMatchType _exit_type = telnorix.proto.msg.ExitMatchType.EMT_END;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(telnorix.proto.msg.ExitMatchType.EMT_END)]
    public telnorix.proto.msg.ExitMatchType exit_type
    {
      get { return _exit_type; }
      set { _exit_type = value; }
    }
    /// <summary>
    /// Starts as an empty string, and an empty value is not written. No time format is parsed or
    /// checked here; the text is carried as given.
    /// </summary>
    private string _client_time = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"client_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string client_time
    {
      get { return _client_time; }
      set { _client_time = value; }
    }
    /// <summary>
    /// Read-only list of FrameInfo messages under tag 17. It is appended to on read, never null,
    /// and writes nothing when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.FrameInfo> _frames = new global::System.Collections.Generic.List<telnorix.proto.msg.FrameInfo>();
    [global::ProtoBuf.ProtoMember(17, Name=@"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.FrameInfo> frames
    {
      get { return _frames; }
    }
    
    /// <summary>
    /// The mode payloads under tags 9 to 16 and 18 are all optional, start unset and are skipped
    /// while unset. Nothing in the class stops several of them from being set at once.
    /// </summary>
    private telnorix.proto.msg.EndPractice _practice = default(telnorix.proto.msg.EndPractice);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"practice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndPractice practice
    {
      get { return _practice; }
      set { _practice = value; }
    }
    /// <summary>
    /// Optional career payload under tag 10; it is absent on the wire while unset.
    /// </summary>
    private telnorix.proto.msg.EndCareerReq _career = default(telnorix.proto.msg.EndCareerReq);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndCareerReq career
    {
      get { return _career; }
      set { _career = value; }
    }
    /// <summary>
    /// Optional regular payload under tag 11; a receiver leaves it unset if tag 11 is missing.
    /// </summary>
    private telnorix.proto.msg.EndRegularReq _regular = default(telnorix.proto.msg.EndRegularReq);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"regular", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndRegularReq regular
    {
      get { return _regular; }
      set { _regular = value; }
    }
    /// <summary>
    /// Optional challenge payload under tag 12, with the same null handling as the other mode
    /// payloads.
    /// </summary>
    private telnorix.proto.msg.EndChallengeReq _challenge = default(telnorix.proto.msg.EndChallengeReq);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"challenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndChallengeReq challenge
    {
      get { return _challenge; }
      set { _challenge = value; }
    }
    /// <summary>
    /// The property name practice1v1 maps to the EndPracticePve type under tag 13; the two names
    /// differ only here.
    /// </summary>
    private telnorix.proto.msg.EndPracticePve _practice1v1 = default(telnorix.proto.msg.EndPracticePve);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"practice1v1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndPracticePve practice1v1
    {
      get { return _practice1v1; }
      set { _practice1v1 = value; }
    }
    /// <summary>
    /// Optional qualifying payload under tag 14.
    /// </summary>
    private telnorix.proto.msg.EndQualifyingReq _qualifying = default(telnorix.proto.msg.EndQualifyingReq);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"qualifying", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndQualifyingReq qualifying
    {
      get { return _qualifying; }
      set { _qualifying = value; }
    }
    /// <summary>
    /// Optional custom-room payload under tag 15.
    /// </summary>
    private telnorix.proto.msg.EndCustomRoomReq _custom_room = default(telnorix.proto.msg.EndCustomRoomReq);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"custom_room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndCustomRoomReq custom_room
    {
      get { return _custom_room; }
      set { _custom_room = value; }
    }
    /// <summary>
    /// Optional entertainment payload under tag 16, the last tag whose key fits in one byte. Tags
    /// 17 and 18 need two-byte keys.
    /// </summary>
    private telnorix.proto.msg.EndEntertainmentReq _entertainment = default(telnorix.proto.msg.EndEntertainmentReq);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"entertainment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndEntertainmentReq entertainment
    {
      get { return _entertainment; }
      set { _entertainment = value; }
    }
    /// <summary>
    /// Tag 18 follows frames at 17, even though this field is declared last. It is skipped on the
    /// wire while unset.
    /// </summary>
    private telnorix.proto.msg.EndCorpsChampionShipReq _champion = default(telnorix.proto.msg.EndCorpsChampionShipReq);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"champion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public telnorix.proto.msg.EndCorpsChampionShipReq champion
    {
      get { return _champion; }
      set { _champion = value; }
    }
    /// <summary>
    /// Unknown-field store that lets unrecognized tags in an exit request survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An award list plus three optional uint counters, with the same list and zero-omission rules as
  /// the other messages.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FirstWinAssist")]
  [global::System.Serializable]
  public class FirstWinAssist : global::ProtoBuf.IExtensible
  {
    public FirstWinAssist() {}
    
    /// <summary>
    /// Read-only KeyValueData list under tag 1. It is appended to on read and writes nothing when
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> _assist_awards = new global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"assist_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.KeyValueData> assist_awards
    {
      get { return _assist_awards; }
    }
    
    /// <summary>
    /// The name is used as it stands. Any uint value passes, since no range is checked, and 0 is
    /// not written.
    /// </summary>
    private uint _shiwakan_percent = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shiwakan_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shiwakan_percent
    {
      get { return _shiwakan_percent; }
      set { _shiwakan_percent = value; }
    }
    /// <summary>
    /// Optional counter under tag 3 that defaults to 0.
    /// </summary>
    private uint _assist_first_win_times = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assist_first_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_first_win_times
    {
      get { return _assist_first_win_times; }
      set { _assist_first_win_times = value; }
    }
    /// <summary>
    /// Independent of the list's item count; the class never compares assist_num with
    /// assist_awards.Count.
    /// </summary>
    private uint _assist_num = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"assist_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_num
    {
      get { return _assist_num; }
      set { _assist_num = value; }
    }
    /// <summary>
    /// Unknown-field store, created lazily as in the other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Six optional uint counters. Tags 2 to 6 match KingData's names and types, while tag 1 here is
  /// mvp_times and tag 1 in KingData is kill_goal.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameEndAchievement")]
  [global::System.Serializable]
  public class GameEndAchievement : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor that leaves every counter at 0.
    /// </summary>
    public GameEndAchievement() {}
    
    /// <summary>
    /// Tag 1 differs from KingData, where the mvp counter sits at tag 7. Code that copies between
    /// the two classes must map mvp by name, not by tag.
    /// </summary>
    private uint _mvp_times = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    /// <summary>
    /// Zero is omitted, as with all counters in this class.
    /// </summary>
    private uint _score_king = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    /// <summary>
    /// Tag 6, the last declared field in this class.
    /// </summary>
    private uint _steal_king = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// Keeps undeclared tags when a GameEndAchievement is read and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two corps identities (icon and name), score deltas, an end flag and six medal counts split
  /// into home and away. Every field is optional, so an empty instance writes no fields.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EndCorpsChampionResp")]
  [global::System.Serializable]
  public class EndCorpsChampionResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor; the strings start as empty strings and the counters at 0.
    /// </summary>
    public EndCorpsChampionResp() {}
    
    /// <summary>
    /// An empty-string default means an empty icon is not written and reads back as an empty
    /// string, not null.
    /// </summary>
    private string _home_corps_icon = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"home_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string home_corps_icon
    {
      get { return _home_corps_icon; }
      set { _home_corps_icon = value; }
    }
    private string _home_corps_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"home_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string home_corps_name
    {
      get { return _home_corps_name; }
      set { _home_corps_name = value; }
    }
    /// <summary>
    /// The away fields under tags 3 and 4 mirror the home fields under tags 1 and 2.
    /// </summary>
    private string _away_corps_icon = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"away_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string away_corps_icon
    {
      get { return _away_corps_icon; }
      set { _away_corps_icon = value; }
    }
    private string _away_corps_name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"away_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string away_corps_name
    {
      get { return _away_corps_name; }
      set { _away_corps_name = value; }
    }
    /// <summary>
    /// Unsigned, so a score change cannot be negative. 0 is omitted on the wire.
    /// </summary>
    private uint _add_score = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint add_score
    {
      get { return _add_score; }
      set { _add_score = value; }
    }
    /// <summary>
    /// Kept apart from add_score under its own tag. Neither value is derived from the other here.
    /// </summary>
    private uint _corps_add_score = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"corps_add_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_add_score
    {
      get { return _corps_add_score; }
      set { _corps_add_score = value; }
    }
    /// <summary>
    /// A uint flag where any non-zero value is carried unchanged and 0 is not written.
    /// </summary>
    private uint _is_end = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_end
    {
      get { return _is_end; }
      set { _is_end = value; }
    }
    /// <summary>
    /// Home medal counts use tags 8 to 10 in gold, silver, bronze order.
    /// </summary>
    private uint _home_champion_gold = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"home_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_gold
    {
      get { return _home_champion_gold; }
      set { _home_champion_gold = value; }
    }
    private uint _home_champion_silver = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"home_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_silver
    {
      get { return _home_champion_silver; }
      set { _home_champion_silver = value; }
    }
    private uint _home_champion_bronze = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"home_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint home_champion_bronze
    {
      get { return _home_champion_bronze; }
      set { _home_champion_bronze = value; }
    }
    /// <summary>
    /// Away medal counts use tags 11 to 13 in the same order, so home tag plus 3 gives the matching
    /// away tag (8 maps to 11, 10 maps to 13).
    /// </summary>
    private uint _away_champion_gold = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"away_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_gold
    {
      get { return _away_champion_gold; }
      set { _away_champion_gold = value; }
    }
    private uint _away_champion_silver = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"away_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_silver
    {
      get { return _away_champion_silver; }
      set { _away_champion_silver = value; }
    }
    private uint _away_champion_bronze = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"away_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint away_champion_bronze
    {
      get { return _away_champion_bronze; }
      set { _away_champion_bronze = value; }
    }
    /// <summary>
    /// Unknown-field store, working the same way as in the other messages in this namespace.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
