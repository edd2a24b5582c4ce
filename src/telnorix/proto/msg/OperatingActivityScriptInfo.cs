/*
 * Defines a protobuf-net message of eight optional fields: the unsigned integers condition_id,
 * awardpack_id, progress_show, times and share, and the strings condition_need, link and txt.
 * condition_id and condition_need use the same field numbers and types as in
 * OperatingActivityInfo.ConditionInfo. However, times sits at field 7 here and at field 5 there.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"OperatingActivityScriptInfo")]
  public class OperatingActivityScriptInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field is initialized to its DefaultValue, so an entry with all zeros and empty strings
    /// serializes to no bytes.
    /// </summary>
    private uint _condition_id = default(uint);
    private string _condition_need = string.Empty;
    /// <summary>
    /// awardpack_id is an unsigned varint like the other integer fields. Nothing in this class
    /// checks it against any other data.
    /// </summary>
    private uint _awardpack_id = default(uint);
    private uint _progress_show = default(uint);
    private string _link = string.Empty;
    private string _txt = string.Empty;
    private uint _times = default(uint);
    /// <summary>
    /// share is a uint, not a bool. Any nonzero value is written as a varint (1, for example, is
    /// one byte after the field-8 tag), while 0 is omitted.
    /// </summary>
    private uint _share = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name = @"condition_id", DataFormat = DataFormat.TwosComplement)]
    public uint condition_id
    {
      get { return _condition_id; }
      set { _condition_id = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name = @"condition_need", DataFormat = DataFormat.Default)]
    public string condition_need
    {
      get { return _condition_need; }
      set { _condition_need = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name = @"awardpack_id", DataFormat = DataFormat.TwosComplement)]
    public uint awardpack_id
    {
      get { return _awardpack_id; }
      set { _awardpack_id = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name = @"progress_show", DataFormat = DataFormat.TwosComplement)]
    public uint progress_show
    {
      get { return _progress_show; }
      set { _progress_show = value; }
    }
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name = @"link", DataFormat = DataFormat.Default)]
    public string link
    {
      get { return _link; }
      set { _link = value; }
    }
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name = @"txt", DataFormat = DataFormat.Default)]
    public string txt
    {
      get { return _txt; }
      set { _txt = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(8, IsRequired = false, Name = @"share", DataFormat = DataFormat.TwosComplement)]
    public uint share
    {
      get { return _share; }
      set { _share = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
