/*
 * Defines a protobuf-net contract with a required uint id at tag 1 and two optional uints at tags
 * 2 and 3, all written as varints. The optional fields are dropped from the output while they are
 * 0.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndPracticeResp")]
  public class EndPracticeResp : IExtensible {
    public EndPracticeResp() {}
        
    /// <summary>
    /// Because id is marked required, the writer emits tag 1 even when id is 0, producing the two
    /// bytes 0x08 0x00 rather than nothing.
    /// </summary>
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }

    private uint _time = default(uint);
    [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint time {
      get { return _time; }
      set { _time = value; }
    }

    private uint _finish = default(uint);
    [ProtoMember(3, IsRequired = false, Name=@"finish", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint finish {
      get { return _finish; }
      set { _finish = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
