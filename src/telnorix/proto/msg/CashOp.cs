/*
 * Declares the protobuf-net messages exchanged as AqIdipQueryReq and AqIdipQueryResp. Both can
 * carry an AqIdipInfo, which wraps an AqIdipData holding a repeated list of AqIdipItem. Each item
 * groups, per acc_id, rank-join bans, IdipCashOpReq entries, play bans, a zero-profit window and
 * an add-friend ban. SendAqIdipInfo carries a result code with some of those pieces placed
 * directly, and AqIdipRelivePunish is a separate set of int fields. Apart from the two query type
 * fields, every scalar is optional with a default: default values are left off the wire, and
 * nested messages stay null when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  /// <summary>
  /// Holds one rank-join ban entry. All five fields are optional, so zero numbers and an empty
  /// reason are omitted. An item with nothing set is still written as an empty length-delimited
  /// entry and keeps its place in the repeated field that holds it.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AhBanJoinRankItem")]
  public class AhBanJoinRankItem : IExtensible
  {
    public AhBanJoinRankItem() {}
    
    private uint _rankType = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    private uint _subType = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint subType
    {
      get { return _subType; }
      set { _subType = value; }
    }
    /// <summary>
    /// banStartTime and banDuration are unsigned 32-bit values, while BanPlayItem and BanAddFriend
    /// use signed int for similarly named fields. Copying values between them needs an explicit
    /// cast in either direction.
    /// </summary>
    private uint _banStartTime = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"banStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint banStartTime
    {
      get { return _banStartTime; }
      set { _banStartTime = value; }
    }
    private uint _banDuration = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint banDuration
    {
      get { return _banDuration; }
      set { _banDuration = value; }
    }
    private string _reason = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    /// <summary>
    /// extensionObject holds any tags this class does not declare, so they survive a
    /// deserialize-then-serialize round trip. Extensible.GetExtensionObject creates it on first use
    /// when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one entry of AqIdipCashOp.cashOpReqList. Every field defaults to zero or empty and is
  /// skipped at that value, so after a round trip a reader cannot tell an explicit zero from a
  /// field that was never set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"IdipCashOpReq")]
  public class IdipCashOpReq : IExtensible
  {
    public IdipCashOpReq() {}
    
    private uint _flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// value is the only signed field here. With TwosComplement, a negative value becomes a
    /// ten-byte varint: for example, -1 takes ten bytes where 1 takes one. Zero is not written at
    /// all.
    /// </summary>
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private uint _index = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    private string _reserved = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a repeated list of IdipCashOpReq so the whole set can sit as one optional field,
  /// aqIdipCashInfo, on AqIdipItem. The wrapper is null there when absent, while its own list never
  /// is.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipCashOp")]
  public class AqIdipCashOp : IExtensible
  {
    public AqIdipCashOp() {}
    
    private readonly List<IdipCashOpReq> _cashOpReqList = new List<IdipCashOpReq>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cashOpReqList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<IdipCashOpReq> cashOpReqList
    {
      get { return _cashOpReqList; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds one play ban. ban_play_type, ban_start_time and ban_duration are signed and
    /// TwosComplement-encoded, so any negative value costs ten bytes on the wire, and zero values
    /// are omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BanPlayItem")]
  public class BanPlayItem : IExtensible
  {
    public BanPlayItem() {}
    
    private int _ban_play_type = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ban_play_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ban_play_type
    {
      get { return _ban_play_type; }
      set { _ban_play_type = value; }
    }
    private int _ban_start_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ban_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ban_start_time
    {
      get { return _ban_start_time; }
      set { _ban_start_time = value; }
    }
    private int _ban_duration = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ban_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ban_duration
    {
      get { return _ban_duration; }
      set { _ban_duration = value; }
    }
    private string _ban_reason = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ban_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ban_reason
    {
      get { return _ban_reason; }
      set { _ban_reason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds the play bans of one AqIdipItem as a repeated field. SendAqIdipInfo instead keeps
  /// BanPlayItem entries directly in its own ban_play_list, without this wrapper.
  /// </summary>
  [Serializable, ProtoContract(Name=@"IdipBanPlayInfo")]
  public class IdipBanPlayInfo : IExtensible
  {
    public IdipBanPlayInfo() {}
    
    /// <summary>
    /// Callers fill this list with Add. Deserialization appends into it, so merging more data into
    /// a reused instance accumulates entries rather than replacing them.
    /// </summary>
    private readonly List<BanPlayItem> _ban_play_list = new List<BanPlayItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ban_play_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BanPlayItem> ban_play_list
    {
      get { return _ban_play_list; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The request has only one required field, type, which is written on every serialization even
  /// when zero. open_id, acc_id and session are dropped at their defaults, and aqIdipInfo stays
  /// null unless set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipQueryReq")]
  public class AqIdipQueryReq : IExtensible
  {
    public AqIdipQueryReq() {}
    
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _open_id = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    /// <summary>
    /// acc_id is an unsigned 64-bit varint, so any value up to ulong.MaxValue fits, at a cost of up
    /// to ten bytes.
    /// </summary>
    private ulong _acc_id = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private ulong _session = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    /// <summary>
    /// In the request, aqIdipInfo has tag 5, while AqIdipQueryResp gives the same-named field tag
    /// 4. Tags, not names, decide the wire format, so bytes written as one type must not be parsed
    /// as the other.
    /// </summary>
    private AqIdipInfo _aqIdipInfo = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"aqIdipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AqIdipInfo aqIdipInfo
    {
      get { return _aqIdipInfo; }
      set { _aqIdipInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The response carries the query type, identifiers, an optional AqIdipInfo and a result code.
  /// Fields are declared out of tag order: open_id is tag 6 but comes before tags 2 to 5.
  /// protobuf-net matches fields by tag, so declaration order does not change the bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipQueryResp")]
  public class AqIdipQueryResp : IExtensible
  {
    public AqIdipQueryResp() {}
    
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _open_id = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private ulong _session = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    private ulong _acc_id = default(ulong);
    /// <summary>
    /// The response gives session tag 2 and acc_id tag 3, while the request uses 4 and 3. Code that
    /// copies fields between the two must match them by property, not by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private AqIdipInfo _aqIdipInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aqIdipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public AqIdipInfo aqIdipInfo
    {
      get { return _aqIdipInfo; }
      set { _aqIdipInfo = value; }
    }
    /// <summary>
    /// result defaults to 0 and is omitted at that value, so a response read back with no result
    /// tag also yields 0.
    /// </summary>
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds six independent int fields named relieveZeroProfit, relieveAllPlayBan,
  /// relieveJoinRankBan, relieveAccountBan, relieveMaskChat and relieve_ban_add_friend. Each is
  /// omitted when zero, so a message with all six at zero serializes to no bytes. Nothing here
  /// limits the values to 0 or 1.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipRelivePunish")]
  public class AqIdipRelivePunish : IExtensible
  {
    public AqIdipRelivePunish() {}
    
    private int _relieveZeroProfit = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"relieveZeroProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieveZeroProfit
    {
      get { return _relieveZeroProfit; }
      set { _relieveZeroProfit = value; }
    }
    private int _relieveAllPlayBan = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"relieveAllPlayBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieveAllPlayBan
    {
      get { return _relieveAllPlayBan; }
      set { _relieveAllPlayBan = value; }
    }
    private int _relieveJoinRankBan = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"relieveJoinRankBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieveJoinRankBan
    {
      get { return _relieveJoinRankBan; }
      set { _relieveJoinRankBan = value; }
    }
    private int _relieveAccountBan = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"relieveAccountBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieveAccountBan
    {
      get { return _relieveAccountBan; }
      set { _relieveAccountBan = value; }
    }
    private int _relieveMaskChat = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"relieveMaskChat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieveMaskChat
    {
      get { return _relieveMaskChat; }
      set { _relieveMaskChat = value; }
    }
    private int _relieve_ban_add_friend = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"relieve_ban_add_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int relieve_ban_add_friend
    {
      get { return _relieve_ban_add_friend; }
      set { _relieve_ban_add_friend = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Describes an add-friend ban as a signed start and length, both omitted at zero. After a round
  /// trip, a ban with start 0 and length 0 has the same fields as a freshly constructed
  /// BanAddFriend.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BanAddFriend")]
  public class BanAddFriend : IExtensible
  {
    public BanAddFriend() {}
    
    private int _ban_start_time = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ban_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ban_start_time
    {
      get { return _ban_start_time; }
      set { _ban_start_time = value; }
    }
    private int _ban_length = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ban_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ban_length
    {
      get { return _ban_length; }
      set { _ban_length = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// No end time is stored, so any end must be derived as start_time + time_length: for example,
  /// 1000 and 300 give 1300. A sum above uint.MaxValue wraps around in unchecked uint arithmetic,
  /// so a wider type avoids that.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipZeroProfit")]
  public class AqIdipZeroProfit : IExtensible
  {
    public AqIdipZeroProfit() {}
    
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _time_length = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint time_length
    {
      get { return _time_length; }
      set { _time_length = value; }
    }
    private string _reason = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Groups the data for one acc_id inside AqIdipData. banJoinRankList is always present, possibly
  /// empty. aqIdipCashInfo, banPlayInfo, zero_profit and ban_add_friend are separate optional
  /// messages that stay null unless assigned or read from the wire, so readers must null-check each
  /// one.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipItem")]
  public class AqIdipItem : IExtensible
  {
    public AqIdipItem() {}
    
    private ulong _acc_id = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(ulong))]
    public ulong acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// As repeated tag 2, each AhBanJoinRankItem is written as its own length-delimited entry and
    /// appended in wire order on read.
    /// </summary>
    private readonly List<AhBanJoinRankItem> _banJoinRankList = new List<AhBanJoinRankItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"banJoinRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AhBanJoinRankItem> banJoinRankList
    {
      get { return _banJoinRankList; }
    }

    /// <summary>
    /// The property name aqIdipCashInfo differs from its type, AqIdipCashOp. The cash entries
    /// themselves are reached through aqIdipCashInfo.cashOpReqList.
    /// </summary>
    private AqIdipCashOp _aqIdipCashInfo = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"aqIdipCashInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AqIdipCashOp aqIdipCashInfo
    {
      get { return _aqIdipCashInfo; }
      set { _aqIdipCashInfo = value; }
    }
    private IdipBanPlayInfo _banPlayInfo = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banPlayInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public IdipBanPlayInfo banPlayInfo
    {
      get { return _banPlayInfo; }
      set { _banPlayInfo = value; }
    }
    private AqIdipZeroProfit _zero_profit = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"zero_profit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public AqIdipZeroProfit zero_profit
    {
      get { return _zero_profit; }
      set { _zero_profit = value; }
    }
    private BanAddFriend _ban_add_friend = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ban_add_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BanAddFriend ban_add_friend
    {
      get { return _ban_add_friend; }
      set { _ban_add_friend = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The only content is a repeated list of AqIdipItem. Wrapping it lets AqIdipInfo hold the whole
  /// list as one optional field, which is null when absent even though this list never is.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipData")]
  public class AqIdipData : IExtensible
  {
    public AqIdipData() {}
    
    private readonly List<AqIdipItem> _data = new List<AqIdipItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AqIdipItem> data
    {
      get { return _data; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs an open_id string with the optional AqIdipData and is the object carried by both query
  /// messages. This open_id is separate from the open_id on the query messages, and nothing keeps
  /// the two equal.
  /// </summary>
  [Serializable, ProtoContract(Name=@"AqIdipInfo")]
  public class AqIdipInfo : IExtensible
  {
    public AqIdipInfo() {}
    
    private string _open_id = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private AqIdipData _aqidip_data = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aqidip_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AqIdipData aqidip_data
    {
      get { return _aqidip_data; }
      set { _aqidip_data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries rank-join bans and play bans as direct lists rather than through AqIdipItem and
  /// IdipBanPlayInfo, plus optional zero_profit and ban_add_friend. It has no account id and no
  /// cash entries, and its result is omitted when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"SendAqIdipInfo")]
  public class SendAqIdipInfo : IExtensible
  {
    public SendAqIdipInfo() {}
    
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<AhBanJoinRankItem> _banJoinRankList = new List<AhBanJoinRankItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"banJoinRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AhBanJoinRankItem> banJoinRankList
    {
      get { return _banJoinRankList; }
    }

    private readonly List<BanPlayItem> _ban_play_list = new List<BanPlayItem>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ban_play_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BanPlayItem> ban_play_list
    {
      get { return _ban_play_list; }
    }

    /// <summary>
    /// zero_profit and ban_add_friend reuse the message types found on AqIdipItem, but here they
    /// use tags 4 and 5 instead of 5 and 6.
    /// </summary>
    private AqIdipZeroProfit _zero_profit = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zero_profit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public AqIdipZeroProfit zero_profit
    {
      get { return _zero_profit; }
      set { _zero_profit = value; }
    }
    private BanAddFriend _ban_add_friend = null;
    [DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ban_add_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BanAddFriend ban_add_friend
    {
      get { return _ban_add_friend; }
      set { _ban_add_friend = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
