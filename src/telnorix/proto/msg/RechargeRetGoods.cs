/*
 * Defines three protobuf-net messages built around RechargeRetGoods, an entry of five optional
 * unsigned integers: id, charge_num, award_times, award_state and over_time. RechargeRetGoodsInfo
 * holds a repeated list of these entries. NotifyOperatingRechargeRetGoods carries at most one
 * entry as an optional embedded message. Both wrappers use field 1 for their payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"RechargeRetGoodsInfo")]
  public class RechargeRetGoodsInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and never null. Deserializing appends entries in wire order, and nothing in this
    /// class removes entries that share an id.
    /// </summary>
    private readonly List<RechargeRetGoods> _ret_goods = new List<RechargeRetGoods>();
    [ProtoMember(1, Name = @"ret_goods", DataFormat = DataFormat.Default)]
    public List<RechargeRetGoods> ret_goods
    {
      get { return _ret_goods; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"RechargeRetGoods")]
  public class RechargeRetGoods : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All five fields default to 0 and are skipped when 0, so an entry with every field 0 encodes
    /// as an empty embedded message.
    /// </summary>
    private uint _id = default(uint);
    private uint _charge_num = default(uint);
    private uint _award_times = default(uint);
    private uint _award_state = default(uint);
    /// <summary>
    /// over_time is a bare uint varint. The code attaches no unit or clock to it.
    /// </summary>
    private uint _over_time = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"charge_num", DataFormat = DataFormat.TwosComplement)]
    public uint charge_num
    {
      get { return _charge_num; }
      set { _charge_num = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name = @"award_times", DataFormat = DataFormat.TwosComplement)]
    public uint award_times
    {
      get { return _award_times; }
      set { _award_times = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name = @"award_state", DataFormat = DataFormat.TwosComplement)]
    public uint award_state
    {
      get { return _award_state; }
      set { _award_state = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(5, IsRequired = false, Name = @"over_time", DataFormat = DataFormat.TwosComplement)]
    public uint over_time
    {
      get { return _over_time; }
      set { _over_time = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"NotifyOperatingRechargeRetGoods")]
  public class NotifyOperatingRechargeRetGoods : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null by default. When it is null, field 1 is not written and a reader gets null, so callers
    /// must null-check ret_goods before use.
    /// </summary>
    private RechargeRetGoods _ret_goods = null;
    [ProtoMember(1, IsRequired = false, Name = @"ret_goods", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public RechargeRetGoods ret_goods
    {
      get { return _ret_goods; }
      set { _ret_goods = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
