/*
 * Defines a protobuf-net contract of eighteen optional uint fields at tags 1 to 18. Each is a
 * plain varint left off the wire while it is 0. Because no field is required, an all-zero instance
 * encodes to zero bytes, and an empty body decodes to all zeros. Unknown tags go to the extension
 * store. EndQualifyingResp nests this message at tag 15.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"ScreamScoreInfo")]
  public class ScreamScoreInfo : IExtensible {
    public ScreamScoreInfo() {}
        
    /// <summary>
    /// Tags 1 to 15 need only a one-byte key. So an mvp of 1 costs two bytes in total: 0x08 0x01.
    /// </summary>
    private uint _mvp = default(uint);
    [ProtoMember(1, IsRequired = false, Name=@"mvp", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint mvp {
      get { return _mvp; }
      set { _mvp = value; }
    }

    private uint _score_king = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"score_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score_king {
      get { return _score_king; }
      set { _score_king = value; }
    }

    private uint _block_king = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"block_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint block_king {
      get { return _block_king; }
      set { _block_king = value; }
    }

    private uint _steal_king = default(uint);
    [ProtoMember(4, IsRequired = false, Name=@"steal_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint steal_king {
      get { return _steal_king; }
      set { _steal_king = value; }
    }

    private uint _assist_king = default(uint);
    [ProtoMember(5, IsRequired = false, Name=@"assist_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint assist_king {
      get { return _assist_king; }
      set { _assist_king = value; }
    }

    private uint _rebound_king = default(uint);
    [ProtoMember(6, IsRequired = false, Name=@"rebound_king", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint rebound_king {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }

    /// <summary>
    /// two_win, three_win, four_win and five_win_up are independent uints at tags 7 to 10. The
    /// class does not sum, order or cross-check them.
    /// </summary>
    private uint _two_win = default(uint);
    [ProtoMember(7, IsRequired = false, Name=@"two_win", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint two_win {
      get { return _two_win; }
      set { _two_win = value; }
    }

    private uint _three_win = default(uint);
    [ProtoMember(8, IsRequired = false, Name=@"three_win", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint three_win {
      get { return _three_win; }
      set { _three_win = value; }
    }

    private uint _four_win = default(uint);
    [ProtoMember(9, IsRequired = false, Name=@"four_win", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint four_win {
      get { return _four_win; }
      set { _four_win = value; }
    }

    private uint _five_win_up = default(uint);
    [ProtoMember(10, IsRequired = false, Name=@"five_win_up", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint five_win_up {
      get { return _five_win_up; }
      set { _five_win_up = value; }
    }

    /// <summary>
    /// two_grade and three_grade_up follow the same pattern: plain optional uints with no
    /// validation and no link to the win fields.
    /// </summary>
    private uint _two_grade = default(uint);
    [ProtoMember(11, IsRequired = false, Name=@"two_grade", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint two_grade {
      get { return _two_grade; }
      set { _two_grade = value; }
    }

    private uint _three_grade_up = default(uint);
    [ProtoMember(12, IsRequired = false, Name=@"three_grade_up", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint three_grade_up {
      get { return _three_grade_up; }
      set { _three_grade_up = value; }
    }

    /// <summary>
    /// This field is a uint rather than a bool. The contract accepts any value from 0 to
    /// 4294967295, and the writer skips only 0.
    /// </summary>
    private uint _not_passive = default(uint);
    [ProtoMember(13, IsRequired = false, Name=@"not_passive", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint not_passive {
      get { return _not_passive; }
      set { _not_passive = value; }
    }

    private uint _pick_and_role = default(uint);
    [ProtoMember(14, IsRequired = false, Name=@"pick_and_role", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint pick_and_role {
      get { return _pick_and_role; }
      set { _pick_and_role = value; }
    }

    private uint _open_pass = default(uint);
    [ProtoMember(15, IsRequired = false, Name=@"open_pass", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint open_pass {
      get { return _open_pass; }
      set { _open_pass = value; }
    }

    /// <summary>
    /// Tag 16 needs a two-byte key (0x80 0x01), so kill_goal, is_mvp and fashion each add three
    /// bytes for a nonzero value below 128. In PVPEndGameToPlat the field named kill_goal uses tag
    /// 14 instead.
    /// </summary>
    private uint _kill_goal = default(uint);
    [ProtoMember(16, IsRequired = false, Name=@"kill_goal", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint kill_goal {
      get { return _kill_goal; }
      set { _kill_goal = value; }
    }

    /// <summary>
    /// is_mvp is a separate field from mvp at tag 1. Setting one does not change the other.
    /// </summary>
    private uint _is_mvp = default(uint);
    [ProtoMember(17, IsRequired = false, Name=@"is_mvp", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint is_mvp {
      get { return _is_mvp; }
      set { _is_mvp = value; }
    }

    private uint _fashion = default(uint);
    [ProtoMember(18, IsRequired = false, Name=@"fashion", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint fashion {
      get { return _fashion; }
      set { _fashion = value; }
    }
    /// <summary>
    /// Unknown tags read from the wire are parked here and re-emitted on the next encode. So
    /// passing this sub-message on keeps fields the class does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
