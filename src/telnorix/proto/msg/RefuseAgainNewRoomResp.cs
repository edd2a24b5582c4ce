/*
 * Defines a protobuf-net message whose only payload is a uint result code at tag 1, plus a store
 * for unknown fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  [global::ProtoBuf.ProtoContract(Name=@"RefuseAgainNewRoomResp")]
  [global::System.Serializable]
  public class RefuseAgainNewRoomResp : global::ProtoBuf.IExtensible {
    public RefuseAgainNewRoomResp() {}

    private uint _result;
    /// <summary>
    /// A result of 0 matches the default and is not serialized, so an instance left at defaults
    /// encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
