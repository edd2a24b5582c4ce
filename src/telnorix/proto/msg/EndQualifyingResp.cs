/*
 * Defines a protobuf-net contract of nineteen optional fields at tags 1 to 19: sixteen scalar
 * uints written as varints, one repeated uint list and two nested sub-messages. Every scalar
 * defaults to 0 and each nested reference to null. The writer leaves out any field still at its
 * default, so a reader cannot tell an unset field from one set to 0 or null. Tags not declared
 * here are kept in the extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndQualifyingResp")]
  public class EndQualifyingResp : IExtensible {
    public EndQualifyingResp() {}
        
    /// <summary>
    /// Like several fields here, this one has no explicit initialiser. A uint field still starts at
    /// 0, which matches its DefaultValue, so it behaves the same as the fields written with =
    /// default(uint).
    /// </summary>
    private uint _score;
    [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }

    private uint _race_times;
    [ProtoMember(2, IsRequired = false, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint race_times {
      get { return _race_times; }
      set { _race_times = value; }
    }

    private uint _win_times = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"win_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint win_times {
      get { return _win_times; }
      set { _win_times = value; }
    }

    private uint _max_winning_streak = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint max_winning_streak {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }

    /// <summary>
    /// The list holds repeated, unpacked uints. Each element carries its own key byte 0x28 (5
    /// &lt;&lt; 3 | 0), so three values cost three keys plus three varints. The list is never
    /// replaced, only appended to while decoding.
    /// </summary>
    private readonly List<uint> _league_info = new List<uint>();
    [ProtoMember(5, Name=@"league_info", DataFormat = DataFormat.TwosComplement)]
    public List<uint> league_info {
      get { return _league_info; }
    }

    private uint _league_extra_score;
    [ProtoMember(6, IsRequired = false, Name=@"league_extra_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint league_extra_score {
      get { return _league_extra_score; }
      set { _league_extra_score = value; }
    }

    /// <summary>
    /// Here grade_awards is a single uint, whereas EndChallengeResp declares grade_awards as a
    /// repeated uint list. Code handling both messages cannot treat the two fields the same way.
    /// </summary>
    private uint _grade_awards;
    [ProtoMember(7, IsRequired = false, Name=@"grade_awards", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint grade_awards {
      get { return _grade_awards; }
      set { _grade_awards = value; }
    }

    private uint _grade_awards_flag = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"grade_awards_flag", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint grade_awards_flag {
      get { return _grade_awards_flag; }
      set { _grade_awards_flag = value; }
    }

    private uint _combo_win;
    [ProtoMember(9, IsRequired = false, Name=@"combo_win", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint combo_win {
      get { return _combo_win; }
      set { _combo_win = value; }
    }

    /// <summary>
    /// This nested message is written length-prefixed under key 0x52 (10 &lt;&lt; 3 | 2). When null
    /// it is not written, and an absent tag leaves it null, so readers must check it before
    /// dereferencing.
    /// </summary>
    private QualifyingStatsInfo _qualifying_stats_info;
    [ProtoMember(10, IsRequired = false, Name=@"qualifying_stats_info", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public QualifyingStatsInfo qualifying_stats_info {
      get { return _qualifying_stats_info; }
      set { _qualifying_stats_info = value; }
    }

    private uint _max_history_score;
    [ProtoMember(11, IsRequired = false, Name=@"max_history_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint max_history_score {
      get { return _max_history_score; }
      set { _max_history_score = value; }
    }

    private uint _mvp_times;
    [ProtoMember(12, IsRequired = false, Name=@"mvp_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint mvp_times {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }

    private uint _normal_score;
    [ProtoMember(13, IsRequired = false, Name=@"normal_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint normal_score {
      get { return _normal_score; }
      set { _normal_score = value; }
    }

    private uint _scream_score;
    [ProtoMember(14, IsRequired = false, Name=@"scream_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint scream_score {
      get { return _scream_score; }
      set { _scream_score = value; }
    }

    /// <summary>
    /// Holds the nested ScreamScoreInfo, encoded as a length-prefixed sub-message under key 0x7A
    /// (15 &lt;&lt; 3 | 2). Null means the field is absent, both when writing and after reading.
    /// </summary>
    private ScreamScoreInfo _scream_info;
    [ProtoMember(15, IsRequired = false, Name=@"scream_info", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public ScreamScoreInfo scream_info {
      get { return _scream_info; }
      set { _scream_info = value; }
    }

    /// <summary>
    /// Tag 16 is the first here whose key does not fit in one byte: 16 &lt;&lt; 3 = 128 is encoded
    /// as the varint 0x80 0x01. So tags 16 to 19 each cost one extra byte whenever they are
    /// written.
    /// </summary>
    private uint _is_star;
    [ProtoMember(16, IsRequired = false, Name=@"is_star", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint is_star {
      get { return _is_star; }
      set { _is_star = value; }
    }

    private uint _stamp_times = default(uint);
    [ProtoMember(17, IsRequired = false, Name=@"stamp_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint stamp_times {
      get { return _stamp_times; }
      set { _stamp_times = value; }
    }

    /// <summary>
    /// The binary encoding depends only on tag 18. The property and its Name string can change
    /// without altering the bytes, but the tag number cannot.
    /// </summary>
    private uint _seaon_awards_flag = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"seaon_awards_flag", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint seaon_awards_flag {
      get { return _seaon_awards_flag; }
      set { _seaon_awards_flag = value; }
    }

    private uint _total_score;
    [ProtoMember(19, IsRequired = false, Name=@"total_score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint total_score {
      get { return _total_score; }
      set { _total_score = value; }
    }
    /// <summary>
    /// Undeclared tags are parked here, and the serializer writes their contents back out, so those
    /// fields survive a decode-and-encode round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
