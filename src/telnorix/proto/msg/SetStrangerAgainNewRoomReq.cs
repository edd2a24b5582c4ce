/*
 * Defines a one-field protobuf-net message holding a uint flag at tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  [global::ProtoBuf.ProtoContract(Name=@"SetStrangerAgainNewRoomReq")]
  [global::System.Serializable]
  public class SetStrangerAgainNewRoomReq : global::ProtoBuf.IExtensible {
    public SetStrangerAgainNewRoomReq() {}

    private uint _flag;
    /// <summary>
    /// A flag of 0 equals the default and is not written, so sending 0 yields an empty message
    /// body. Nonzero values go out as a varint; a flag of 1 encodes as the two bytes 0x08 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint flag {
      get { return _flag; }
      set { _flag = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
