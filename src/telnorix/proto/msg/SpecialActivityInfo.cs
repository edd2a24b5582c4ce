/*
 * Protobuf-net contracts for a points-based special activity. A definition message holds repeated
 * entries, each pairing an id and a point value with award fields. An empty open request is
 * answered by a response with current, maximum and own points. A deliver request and response
 * exchange lists of key-value goods and awards. Repeated members are get-only lists created with
 * the object: readers append decoded elements to them, and callers fill them with Add instead of
 * assigning a new list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
	
namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"SpecialActivityInfo")]
  public class SpecialActivityInfo : IExtensible
  {
		
    /// <summary>
    /// Repeated field at tag 1: each entry is written as its own length-delimited
    /// SpecialActiviyBase record, and an empty list writes nothing.
    /// </summary>
    private readonly List<telnorix.proto.msg.SpecialActivityInfo.SpecialActiviyBase> _sab = new List<telnorix.proto.msg.SpecialActivityInfo.SpecialActiviyBase>();
    [ProtoMember(1, Name=@"sab", DataFormat = DataFormat.Default)]
    public List<telnorix.proto.msg.SpecialActivityInfo.SpecialActiviyBase> sab
    {
      get { return _sab; }
    }

    /// <summary>
    /// Nested type whose tags are numbered independently of the enclosing message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SpecialActiviyBase")]
    public class SpecialActiviyBase : IExtensible
    {
      private uint _id;
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      private uint _point;
      [ProtoMember(2, IsRequired = false, Name=@"point", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint point
      {
        get { return _point; }
        set { _point = value; }
      }		
      /// <summary>
      /// Declared before tag 3 but numbered 4, so it follows rank_award on the wire. It is not
      /// packed: three awards write three separate key-plus-varint pairs, and a reader appends each
      /// one in arrival order.
      /// </summary>
      private readonly List<uint> _points_award = new List<uint>();
      [ProtoMember(4, Name=@"points_award", DataFormat = DataFormat.TwosComplement)]
      public List<uint> points_award
      {
        get { return _points_award; }
      }	
      private uint _rank_award;
      /// <summary>
      /// Single unsigned value; 0 is omitted on write.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name=@"rank_award", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(uint))]
      public uint rank_award
      {
        get { return _rank_award; }
        set { _rank_award = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries no fields of its own, so it serializes to nothing unless the extension object holds
  /// kept unknown fields.
  /// </summary>
  [Serializable, ProtoContract(Name=@"OpenSpecialActivityReq")]
  public class OpenSpecialActivityReq : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  [Serializable, ProtoContract(Name=@"OpenSpecialActivityResp")]
  public class OpenSpecialActivityResp : IExtensible
  {
    private uint _result;
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _point_cur;
    /// <summary>
    /// point_cur is tag 2 here but tag 3 in DeliverGoodsResp, so code copying between the two
    /// responses has to go by property, not by tag.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"point_cur", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint point_cur
    {
      get { return _point_cur; }
      set { _point_cur = value; }
    }
    private uint _point_max;
    [ProtoMember(3, IsRequired = false, Name=@"point_max", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint point_max
    {
      get { return _point_max; }
      set { _point_max = value; }
    }
    /// <summary>
    /// Tag 4 in both this response and DeliverGoodsResp; a value of 0 is omitted on write.
    /// </summary>
    private uint _self_cur;
    [ProtoMember(4, IsRequired = false, Name=@"self_cur", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint self_cur
    {
      get { return _self_cur; }
      set { _self_cur = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"DeliverGoodsReq")]
  public class DeliverGoodsReq : IExtensible
  {
    /// <summary>
    /// A pos of 0 is not written and reads back as 0, identical to an unset field.
    /// </summary>
    private uint _pos;
    [ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }		
    /// <summary>
    /// Each KeyValueData is written as a separate length-delimited element at tag 2; the list is
    /// never null, only possibly empty.
    /// </summary>
    private readonly List<KeyValueData> _goods = new List<KeyValueData>();
    [ProtoMember(2, Name=@"goods", DataFormat = DataFormat.Default)]
    public List<KeyValueData> goods
    {
      get { return _goods; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  [Serializable, ProtoContract(Name=@"DeliverGoodsResp")]
  public class DeliverGoodsResp : IExtensible
  {
    private uint _result;
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }		
    /// <summary>
    /// Filled by Add on the sending side and appended to on read; an empty list sends nothing for
    /// tag 2.
    /// </summary>
    private readonly List<KeyValueData> _awards = new List<KeyValueData>();
    [ProtoMember(2, Name=@"awards", DataFormat = DataFormat.Default)]
    public List<KeyValueData> awards
    {
      get { return _awards; }
    }
    private uint _point_cur;
    [ProtoMember(3, IsRequired = false, Name=@"point_cur", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint point_cur
    {
      get { return _point_cur; }
      set { _point_cur = value; }
    }
    private uint _self_cur;
    [ProtoMember(4, IsRequired = false, Name=@"self_cur", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint self_cur
    {
      get { return _self_cur; }
      set { _self_cur = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
