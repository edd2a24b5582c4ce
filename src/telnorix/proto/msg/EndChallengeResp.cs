/*
 * Defines a protobuf-net contract with seven optional uint fields at tags 1 to 7 and a repeated
 * uint list at tag 8. Each scalar is written as a plain varint and left out while it equals its
 * default of 0. The list is written element by element. Tags that are not declared here go to the
 * extension store, so decoding and then re-encoding keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndChallengeResp")]
  public class EndChallengeResp : IExtensible {
    public EndChallengeResp() {}
        
    /// <summary>
    /// Zero is both the default and a skipped value. A sender that sets score to 0 and one that
    /// never sets it produce identical bytes, and the receiver reads 0 in both cases.
    /// </summary>
    private uint _score = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }

    private uint _is_upgrade = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"is_upgrade", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint is_upgrade {
      get { return _is_upgrade; }
      set { _is_upgrade = value; }
    }

    private uint _ranking = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint ranking {
      get { return _ranking; }
      set { _ranking = value; }
    }

    private uint _race_times;
    [ProtoMember(4, IsRequired = false, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint race_times {
      get { return _race_times; }
      set { _race_times = value; }
    }

    private uint _win_times = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"win_times", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint win_times {
      get { return _win_times; }
      set { _win_times = value; }
    }

    private uint _max_winning_streak = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"max_winning_streak", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint max_winning_streak {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }

    private uint _winning_streak = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"winning_streak", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint winning_streak {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }

    /// <summary>
    /// The list is repeated and not packed, so each element gets its own key. For example, [5, 7]
    /// is written as 0x40 0x05 0x40 0x07, where 0x40 is tag 8 shifted left three bits with wire
    /// type 0. An empty list writes nothing, and decoding appends to this same list instance.
    /// </summary>
    private readonly List<uint> _grade_awards = new List<uint>();
    [ProtoMember(8, Name=@"grade_awards", DataFormat = DataFormat.TwosComplement)]
    public List<uint> grade_awards {
      get { return _grade_awards; }
    }
    /// <summary>
    /// Holds tags that arrive but are not declared above. The store is created only when
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
