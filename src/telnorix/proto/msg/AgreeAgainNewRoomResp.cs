/*
 * Defines a protobuf-net message with a uint result code, a string room id, and the match and
 * league types. Each property is bound to a fixed field tag, and protobuf-net reads and writes the
 * message through those tags rather than through property names or declaration order.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  [global::ProtoBuf.ProtoContract(Name=@"AgreeAgainNewRoomResp")]
  [global::System.Serializable]
  public class AgreeAgainNewRoomResp : global::ProtoBuf.IExtensible {
    public AgreeAgainNewRoomResp() {}

    private uint _result;
    /// <summary>
    /// Tag 1, varint-encoded. Because the field is optional with a default of 0, a result of 0 is
    /// left out of the encoded bytes, and a reader that finds no tag 1 sees 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private string _room_id = @"";
    /// <summary>
    /// Declared second but carries tag 4. Wire identity comes from the tag, so reordering
    /// properties changes nothing on the wire, while renumbering a tag breaks compatibility with
    /// peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string room_id {
      get { return _room_id; }
      set { _room_id = value; }
    }

    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
    public MatchType match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }

    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
    public LeagueType league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds any fields whose tags this class does not declare, so they survive a decode and
    /// re-encode; the store is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
