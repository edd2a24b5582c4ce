/*
 * Defines a protobuf-net message with an optional uint script, three optional strings
 * (instruction, image, out_link) and a repeated list of OperatingActivityScriptInfo entries at
 * field 5. It is the element type of NotifyOperatingActivityConfig.script, which sits alongside
 * that message's OperatingActivityConfig entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"OperatingActivityScriptConfig")]
  public class OperatingActivityScriptConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Defaults to 0 and is not written when 0, so a message with script 0 cannot be told apart
    /// from one that never set it.
    /// </summary>
    private uint _script = default(uint);
    private string _instruction = string.Empty;
    private string _image = string.Empty;
    private string _out_link = string.Empty;
    /// <summary>
    /// A readonly list that is never null. With no setter, each decoded element is appended in wire
    /// order.
    /// </summary>
    private readonly List<OperatingActivityScriptInfo> _info = new List<OperatingActivityScriptInfo>();
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name = @"script", DataFormat = DataFormat.TwosComplement)]
    public uint script
    {
      get { return _script; }
      set { _script = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = @"instruction", DataFormat = DataFormat.Default)]
    public string instruction
    {
      get { return _instruction; }
      set { _instruction = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name = @"image", DataFormat = DataFormat.Default)]
    public string image
    {
      get { return _image; }
      set { _image = value; }
    }
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name = @"out_link", DataFormat = DataFormat.Default)]
    public string out_link
    {
      get { return _out_link; }
      set { _out_link = value; }
    }

    [ProtoMember(5, Name = @"info", DataFormat = DataFormat.Default)]
    public List<OperatingActivityScriptInfo> info
    {
      get { return _info; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
