/*
 * Defines a protobuf-net message that carries one page of ban entries. It holds three required
 * counters, which are written on every serialization even when zero, plus a repeated list of
 * BanItem. The counters are plain values, and nothing here keeps them consistent with the list, so
 * whoever fills the message must set them together.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"BanInfo")]
  public class BanInfo : IExtensible
  {
    public BanInfo() {}
    
    private uint _curItemCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint curItemCount
    {
      get { return _curItemCount; }
      set { _curItemCount = value; }
    }
    private uint _totoalItemCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totoalItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint totoalItemCount
    {
      get { return _totoalItemCount; }
      set { _totoalItemCount = value; }
    }
    private uint _totalPage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint totalPage
    {
      get { return _totalPage; }
      set { _totalPage = value; }
    }
    /// <summary>
    /// The list is readonly and created with the object, so it is never null. On deserialization,
    /// entries are appended to it, and an empty list writes no bytes.
    /// </summary>
    private readonly List<BanItem> _banItemList = new List<BanItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"banItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BanItem> banItemList
    {
      get { return _banItemList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
