/*
 * Defines a protobuf-net contract of twenty-five fields at tags 1 to 25. Tags 1 to 4 are required;
 * the rest are optional uints, one ulong, three strings and four repeated lists. Required fields
 * are written even at their zero value. Each optional field is left out while it equals its
 * default of 0 or the empty string, and empty lists add nothing. Undeclared tags are held in the
 * extension store and written back on re-encoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"PVPEndGameToPlat")]
  public class PVPEndGameToPlat : IExtensible {
    public PVPEndGameToPlat() {}
        
    /// <summary>
    /// The enum fields at tags 1, 2 and 4 are written as the varint of their numeric value. Being
    /// required, each one always appears, so an enum value of 0 still costs a key byte plus 0x00.
    /// </summary>
    private MatchType _match_type;
    [ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = DataFormat.TwosComplement)]
    public MatchType match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }

    private LeagueType _league_type;
    [ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = DataFormat.TwosComplement)]
    public LeagueType league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }

    /// <summary>
    /// Unlike the optional scores that follow, result is a required uint and is emitted even when
    /// 0. A reader always finds tag 3 in a message produced by this class.
    /// </summary>
    private uint _result;
    [ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private ExitMatchType _exit_type;
    [ProtoMember(4, IsRequired = true, Name=@"exit_type", DataFormat = DataFormat.TwosComplement)]
    public ExitMatchType exit_type {
      get { return _exit_type; }
      set { _exit_type = value; }
    }

    private uint _main_role_side = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"main_role_side", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint main_role_side {
      get { return _main_role_side; }
      set { _main_role_side = value; }
    }

    private uint _score_home = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"score_home", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score_home {
      get { return _score_home; }
      set { _score_home = value; }
    }

    private uint _score_away = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"score_away", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score_away {
      get { return _score_away; }
      set { _score_away = value; }
    }

    /// <summary>
    /// A ulong varint carries seven bits per byte. A game_id of 300 takes two bytes (0xAC 0x02),
    /// and the largest values take ten. A value of 0 is skipped as the default.
    /// </summary>
    private ulong _game_id = default(ulong);
    [ProtoMember(8, IsRequired = false, Name=@"game_id", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong game_id {
      get { return _game_id; }
      set { _game_id = value; }
    }

    private uint _rival_score = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"rival_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint rival_score {
      get { return _rival_score; }
      set { _rival_score = value; }
    }

    private uint _team_score = default(uint);
    [ProtoMember(10, IsRequired = false, Name=@"team_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint team_score {
      get { return _team_score; }
      set { _team_score = value; }
    }

    private uint _winning_streak = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"winning_streak", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint winning_streak {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }

    /// <summary>
    /// Strings are written as UTF-8 with a length prefix under wire type 2. The field starts as
    /// string.Empty, which matches the DefaultValue of "". So an empty name is omitted, and an
    /// absent tag reads back as empty rather than null.
    /// </summary>
    private string _rival_name = string.Empty;
    [ProtoMember(12, IsRequired = false, Name=@"rival_name", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string rival_name {
      get { return _rival_name; }
      set { _rival_name = value; }
    }

    /// <summary>
    /// Each element is written as its own length-prefixed entry under tag 13. Decoding appends into
    /// this list instance, so decoding into an object that already has entries adds to them.
    /// </summary>
    private readonly List<MatchRoleData> _data = new List<MatchRoleData>();
    [ProtoMember(13, Name=@"data", DataFormat = DataFormat.Default)]
    public List<MatchRoleData> data {
      get { return _data; }
    }

    /// <summary>
    /// The fields from kill_goal through mvp use tags 14 to 20. These numbers differ from the
    /// same-named fields in ScreamScoreInfo, where mvp is tag 1 and kill_goal is tag 16. Values
    /// must therefore be copied between the two by property, never by tag.
    /// </summary>
    private uint _kill_goal;
    [ProtoMember(14, IsRequired = false, Name=@"kill_goal", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint kill_goal {
      get { return _kill_goal; }
      set { _kill_goal = value; }
    }

    private uint _score_king;
    [ProtoMember(15, IsRequired = false, Name=@"score_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score_king {
      get { return _score_king; }
      set { _score_king = value; }
    }

    /// <summary>
    /// From tag 16 onward the field key no longer fits in one byte: 16 &lt;&lt; 3 = 128 becomes the
    /// varint 0x80 0x01.
    /// </summary>
    private uint _rebound_king = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"rebound_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint rebound_king {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }

    private uint _block_king = default(uint);
    [ProtoMember(17, IsRequired = false, Name=@"block_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint block_king {
      get { return _block_king; }
      set { _block_king = value; }
    }

    private uint _assist_king = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"assist_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint assist_king {
      get { return _assist_king; }
      set { _assist_king = value; }
    }

    private uint _steal_king = default(uint);
    [ProtoMember(19, IsRequired = false, Name=@"steal_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint steal_king {
      get { return _steal_king; }
      set { _steal_king = value; }
    }

    private uint _mvp = default(uint);
    [ProtoMember(20, IsRequired = false, Name=@"mvp", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint mvp {
      get { return _mvp; }
      set { _mvp = value; }
    }

    /// <summary>
    /// main_data and away_data share the GameData element type but use separate tags, 21 and 22.
    /// This keeps their entries and the order of each list apart on the wire.
    /// </summary>
    private readonly List<GameData> _main_data = new List<GameData>();
    [ProtoMember(21, Name=@"main_data", DataFormat = DataFormat.Default)]
    public List<GameData> main_data {
      get { return _main_data; }
    }

    private readonly List<GameData> _away_data = new List<GameData>();
    [ProtoMember(22, Name=@"away_data", DataFormat = DataFormat.Default)]
    public List<GameData> away_data {
      get { return _away_data; }
    }

    private string _play_game_id = string.Empty;
    [ProtoMember(23, IsRequired = false, Name=@"play_game_id", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string play_game_id {
      get { return _play_game_id; }
      set { _play_game_id = value; }
    }

    private string _off_name = string.Empty;
    [ProtoMember(24, IsRequired = false, Name=@"off_name", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string off_name {
      get { return _off_name; }
      set { _off_name = value; }
    }

    /// <summary>
    /// Repeated strings are written as one length-prefixed entry per element under tag 25. An empty
    /// string element is still written, because skipping defaults applies to single fields, not to
    /// list items.
    /// </summary>
    private readonly List<string> _user_acc_id = new List<string>();
    [ProtoMember(25, Name=@"user_acc_id", DataFormat = DataFormat.Default)]
    public List<string> user_acc_id {
      get { return _user_acc_id; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
