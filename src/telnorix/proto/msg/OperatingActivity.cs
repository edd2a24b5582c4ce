/*
 * Protobuf-net message contracts for an operating-activity exchange. An activate request carries
 * an id, and its response carries a result code, the same id and an optional info payload.
 * Separate messages delete by id and add with an info payload. Each class maps its properties to
 * wire field numbers through ProtoMember tags. Each also keeps fields it does not recognise in an
 * extension object, so they survive a read followed by a rewrite.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"OperatingActivityActivateReq")]
  public class OperatingActivityActivateReq : IExtensible
  {
		  
    private uint _id;
    /// <summary>
    /// Tag 1 is the wire identity. With DefaultValue 0, an id of 0 is not written, and a reader
    /// leaves the backing field at 0, so zero and absent look the same.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare; Extensible.GetExtensionObject creates
    /// it on demand only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  [Serializable, ProtoContract(Name=@"OperatingActivityActivateResp")]
  public class OperatingActivityActivateResp : IExtensible
  {
		  
    private uint _result;
    /// <summary>
    /// Tags are numbered per message: result is 1 and id is 2 here, while the request puts id at 1,
    /// so reading one message as the other would land the result code in id.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _id;
    [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private OperatingActivityInfo _info;
    /// <summary>
    /// Nested message field; a null info is not written, and the reader then leaves it null.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public OperatingActivityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"DelteOperatingActivity")]
  public class DelteOperatingActivity : IExtensible
  {
		  
    private uint _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"AddOperatingActivity")]
  public class AddOperatingActivity : IExtensible
  {
		  
    private OperatingActivityInfo _info;
    [ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public OperatingActivityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
