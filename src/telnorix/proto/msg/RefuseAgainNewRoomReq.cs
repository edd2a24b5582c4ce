/*
 * Defines a two-field protobuf-net message: a numeric room id at tag 1 and an account id string at
 * tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  [global::ProtoBuf.ProtoContract(Name=@"RefuseAgainNewRoomReq")]
  [global::System.Serializable]
  public class RefuseAgainNewRoomReq : global::ProtoBuf.IExtensible {
    public RefuseAgainNewRoomReq() {}

    private uint _room_id;
    /// <summary>
    /// Here room_id is a uint sent as a varint, while the other room messages in this namespace
    /// carry room_id as a string, so values need converting between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint room_id {
      get { return _room_id; }
      set { _room_id = value; }
    }

    private string _acc_id = @"";
    /// <summary>
    /// An empty account id equals the declared default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
