/*
 * Defines two protobuf-net messages describing an action on a room, keyed by a required action
 * type and carrying room id, match and league types, invite source, source and destination account
 * ids, a match id and a platform id. The second message has the same fields behind an extra uint
 * result at tag 1, which moves every other field up by one tag. The two shapes are therefore not
 * interchangeable on the wire: bytes encoded as one and decoded as the other put values under the
 * wrong properties.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RoomActionNotify")]
  [global::System.Serializable]
  public class RoomActionNotify : global::ProtoBuf.IExtensible {
    public RoomActionNotify() {}

    private RoomActionType _type;
    /// <summary>
    /// Required, so it is written on every serialize even when it holds the enum's zero value;
    /// there is no DefaultValue attribute to suppress it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomActionType type {
      get { return _type; }
      set { _type = value; }
    }

    private string _room_id = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string room_id {
      get { return _room_id; }
      set { _room_id = value; }
    }

    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
    public MatchType match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }

    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
    public LeagueType league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }

    /// <summary>
    /// The initializer and the DefaultValue both use RIS_OTHER. A new or decoded message without
    /// tag 5 therefore reports RIS_OTHER, and setting RIS_OTHER leaves the field off the wire.
    /// </summary>
    private RoomInviteSource _invite_source = RoomInviteSource.RIS_OTHER;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(RoomInviteSource.RIS_OTHER)]
    public RoomInviteSource invite_source {
      get { return _invite_source; }
      set { _invite_source = value; }
    }

    private string _src_acc_id = @"";
    /// <summary>
    /// Source and destination account ids are separate optional strings. An empty string is not
    /// sent, so receivers see an empty value both when the id was unset and when it was explicitly
    /// empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"src_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string src_acc_id {
      get { return _src_acc_id; }
      set { _src_acc_id = value; }
    }

    private string _des_acc_id = @"";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"des_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string des_acc_id {
      get { return _des_acc_id; }
      set { _des_acc_id = value; }
    }

    private uint _match_id;
    /// <summary>
    /// match_id and plat_id are varint uints. A value of 0 equals the default and is omitted, so a
    /// match id of 0 cannot be told apart from no match id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint match_id {
      get { return _match_id; }
      set { _match_id = value; }
    }

    private uint _plat_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint plat_id {
      get { return _plat_id; }
      set { _plat_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields with tags this class does not know, so a decoded notify re-encodes with them
    /// intact.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Mirrors RoomActionNotify field for field, but result takes tag 1 and every other tag shifts:
  /// type is 2, room_id 3, and so on up to plat_id at 10. Filling one message from the other must
  /// go property by property, never by reusing encoded bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RoomActionNotifyResp")]
  [global::System.Serializable]
  public class RoomActionNotifyResp : global::ProtoBuf.IExtensible {
    public RoomActionNotifyResp() {}

    private uint _result;
    /// <summary>
    /// result is optional with default 0, so a zero result is omitted, while the required type at
    /// tag 2 is always sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private RoomActionType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomActionType type {
      get { return _type; }
      set { _type = value; }
    }

    private string _room_id = @"";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string room_id {
      get { return _room_id; }
      set { _room_id = value; }
    }

    private MatchType _match_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
    public MatchType match_type {
      get { return _match_type; }
      set { _match_type = value; }
    }

    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
    public LeagueType league_type {
      get { return _league_type; }
      set { _league_type = value; }
    }

    private RoomInviteSource _invite_source = RoomInviteSource.RIS_OTHER;
    /// <summary>
    /// Same RIS_OTHER initializer and default as in the notify message: an unset invite source
    /// reads back as RIS_OTHER.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(RoomInviteSource.RIS_OTHER)]
    public RoomInviteSource invite_source {
      get { return _invite_source; }
      set { _invite_source = value; }
    }

    private string _src_acc_id = @"";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"src_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string src_acc_id {
      get { return _src_acc_id; }
      set { _src_acc_id = value; }
    }

    private string _des_acc_id = @"";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"des_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string des_acc_id {
      get { return _des_acc_id; }
      set { _des_acc_id = value; }
    }

    private uint _match_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint match_id {
      get { return _match_id; }
      set { _match_id = value; }
    }

    private uint _plat_id;
    /// <summary>
    /// plat_id is tag 10 here but tag 9 in RoomActionNotify. Keep each class's tags in step with
    /// the peer's schema when adding fields after it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint plat_id {
      get { return _plat_id; }
      set { _plat_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
