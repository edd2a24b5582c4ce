/*
 * Protobuf-net contracts for payment records. One general payment record marks its first seventeen
 * fields required and adds one optional string. Three further records have only optional fields
 * with defaults. The classes stand alone and do not reference one another, and each keeps unknown
 * fields in its own extension object for round-tripping. Output is written in tag order whatever
 * the property order, so the tag numbers, not the names, are the compatibility contract with other
 * endpoints.
 */
using System;
using ProtoBuf;
	
namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"PayInfo")]
  public class PayInfo : IExtensible
  {
    private ulong _uuid;
    /// <summary>
    /// IsRequired true makes protobuf-net write the field even when it equals its type default, so
    /// a uuid of 0 still goes on the wire; the required members carry no DefaultValue attribute.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public ulong uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    private string _service_id;
    /// <summary>
    /// Required string with no initializer: a freshly constructed PayInfo holds null here until it
    /// is assigned, unlike uuid_str, which starts as an empty string.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"service_id", DataFormat = DataFormat.Default)]
    public string service_id
    {
      get { return _service_id; }
      set { _service_id = value; }
    }
    private string _channel_id;
    [ProtoMember(3, IsRequired = true, Name=@"channel_id", DataFormat = DataFormat.Default)]
    public string channel_id
    {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    private string _device_groupid;
    [ProtoMember(4, IsRequired = true, Name=@"device_groupid", DataFormat = DataFormat.Default)]
    public string device_groupid
    {
      get { return _device_groupid; }
      set { _device_groupid = value; }
    }
    private string _locale_id;
    [ProtoMember(5, IsRequired = true, Name=@"locale_id", DataFormat = DataFormat.Default)]
    public string locale_id
    {
      get { return _locale_id; }
      set { _locale_id = value; }
    }
    private string _prop_id;
    [ProtoMember(6, IsRequired = true, Name=@"prop_id", DataFormat = DataFormat.Default)]
    public string prop_id
    {
      get { return _prop_id; }
      set { _prop_id = value; }
    }
    private ulong _acc_id;
    /// <summary>
    /// Numeric here, while the other three records in this file carry acc_id as a string, so moving
    /// a value between them needs explicit formatting or parsing.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
    public ulong acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _user_id;
    [ProtoMember(8, IsRequired = true, Name=@"user_id", DataFormat = DataFormat.Default)]
    public string user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private string _server_id;
    [ProtoMember(9, IsRequired = true, Name=@"server_id", DataFormat = DataFormat.Default)]
    public string server_id
    {
      get { return _server_id; }
      set { _server_id = value; }
    }
    private string _payChannel_id;
    [ProtoMember(10, IsRequired = true, Name=@"payChannel_id", DataFormat = DataFormat.Default)]
    public string payChannel_id
    {
      get { return _payChannel_id; }
      set { _payChannel_id = value; }
    }
    private uint _charge_price;
    /// <summary>
    /// Unsigned varint, so small prices stay short on the wire: 100 encodes in one byte, 1000 in
    /// two. The range is 0 to 4294967295.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name=@"charge_price", DataFormat = DataFormat.TwosComplement)]
    public uint charge_price
    {
      get { return _charge_price; }
      set { _charge_price = value; }
    }
    private uint _actual_price;
    [ProtoMember(12, IsRequired = true, Name=@"actual_price", DataFormat = DataFormat.TwosComplement)]
    public uint actual_price
    {
      get { return _actual_price; }
      set { _actual_price = value; }
    }
    private string _charge_unitid;
    [ProtoMember(13, IsRequired = true, Name=@"charge_unitid", DataFormat = DataFormat.Default)]
    public string charge_unitid
    {
      get { return _charge_unitid; }
      set { _charge_unitid = value; }
    }
    private string _currency_type;
    [ProtoMember(14, IsRequired = true, Name=@"currency_type", DataFormat = DataFormat.Default)]
    public string currency_type
    {
      get { return _currency_type; }
      set { _currency_type = value; }
    }
    private string _order_id;
    [ProtoMember(15, IsRequired = true, Name=@"order_id", DataFormat = DataFormat.Default)]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    private uint _test_order;
    /// <summary>
    /// A uint rather than a bool, so values other than 0 and 1 are representable and travel
    /// unchanged.
    /// </summary>
    [ProtoMember(16, IsRequired = true, Name=@"test_order", DataFormat = DataFormat.TwosComplement)]
    public uint test_order
    {
      get { return _test_order; }
      set { _test_order = value; }
    }
    private uint _checked;
    [ProtoMember(17, IsRequired = true, Name=@"checked", DataFormat = DataFormat.TwosComplement)]
    public uint @checked
    {
      get { return _checked; }
      set { _checked = value; }
    }
    /// <summary>
    /// The only optional member of PayInfo. Because DefaultValue matches the initializer, an empty
    /// value is not written, and a reader that finds tag 18 absent keeps the empty string. If the
    /// two ever differed, a value equal to DefaultValue would be skipped on write and come back as
    /// the initializer.
    /// </summary>
    private string _uuid_str = "";
    [ProtoMember(18, IsRequired = false, Name=@"uuid_str", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string uuid_str
    {
      get { return _uuid_str; }
      set { _uuid_str = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Lazily created store for unrecognised tags; keeping it lets a PayInfo from a newer sender be
    /// rewritten without losing fields.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// All twelve fields are optional. Strings start empty and are left out of the output when empty;
  /// floats are left out when zero.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MolPaymentInfo")]
  public class MolPaymentInfo : IExtensible
  {
    private string _order_id = "";
    [ProtoMember(1, IsRequired = false, Name=@"order_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    /// <summary>
    /// Dates travel as plain strings, here and in pdate at tag 10, with no format enforced by the
    /// contract.
    /// </summary>
    private string _date = "";
    [ProtoMember(2, IsRequired = false, Name=@"date", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string date
    {
      get { return _date; }
      set { _date = value; }
    }
    private string _reference_id = "";
    [ProtoMember(3, IsRequired = false, Name=@"reference_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string reference_id
    {
      get { return _reference_id; }
      set { _reference_id = value; }
    }
    private float _amount;
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes after a one-byte key, so every
    /// nonzero amount costs five bytes whatever its value; 0 is skipped because of the
    /// DefaultValue.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private string _cst = "";
    [ProtoMember(5, IsRequired = false, Name=@"cst", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string cst
    {
      get { return _cst; }
      set { _cst = value; }
    }
    private string _status = "";
    [ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string status
    {
      get { return _status; }
      set { _status = value; }
    }
    private string _channel = "";
    [ProtoMember(7, IsRequired = false, Name=@"channel", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    private string _acc_id = "";
    [ProtoMember(8, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private float _vamount;
    /// <summary>
    /// Same fixed four-byte float encoding as amount at tag 4.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"vamount", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float vamount
    {
      get { return _vamount; }
      set { _vamount = value; }
    }
    private string _pdate = "";
    [ProtoMember(10, IsRequired = false, Name=@"pdate", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string pdate
    {
      get { return _pdate; }
      set { _pdate = value; }
    }
    private string _signature = "";
    /// <summary>
    /// An opaque string; nothing in this class checks it against the other fields.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _open_id = "";
    [ProtoMember(12, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// Four optional strings. uuid is a string here, whereas PayInfo.uuid is a ulong at tag 1 with
  /// its string form at tag 18.
  /// </summary>
  [Serializable, ProtoContract(Name=@"IosReceiptData")]
  public class IosReceiptData : IExtensible
  {
    private string _acc_id = "";
    [ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _open_id = "";
    [ProtoMember(2, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private string _uuid = "";
    [ProtoMember(3, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    private string _receipt = "";
    /// <summary>
    /// An empty receipt is not written, so a reader cannot tell an empty value from one that was
    /// never sent.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"receipt", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string receipt
    {
      get { return _receipt; }
      set { _receipt = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
  /// <summary>
  /// Mixes optional strings and unsigned varints; zero numbers and empty strings are omitted on
  /// write and read back as the same defaults.
  /// </summary>
  [Serializable, ProtoContract(Name=@"OppoPaymentInfo")]
  public class OppoPaymentInfo : IExtensible
  {
    private string _acc_id = "";
    [ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private uint _rtime;
    /// <summary>
    /// Unsigned 32-bit varint, capped at 4294967295; 0 is not written.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"rtime", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint rtime
    {
      get { return _rtime; }
      set { _rtime = value; }
    }
    private string _sid = "";
    [ProtoMember(3, IsRequired = false, Name=@"sid", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    private string _mid = "";
    [ProtoMember(4, IsRequired = false, Name=@"mid", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string mid
    {
      get { return _mid; }
      set { _mid = value; }
    }
    private string _product_id = "";
    [ProtoMember(5, IsRequired = false, Name=@"product_id", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string product_id
    {
      get { return _product_id; }
      set { _product_id = value; }
    }
    private uint _amount;
    /// <summary>
    /// An unsigned integer here, while MolPaymentInfo.amount is a fixed-size float, so code
    /// handling both cannot read this field by a shared type.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private uint _count;
    [ProtoMember(7, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }
    private string _attach = "";
    [ProtoMember(8, IsRequired = false, Name=@"attach", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string attach
    {
      get { return _attach; }
      set { _attach = value; }
    }
    private string _sign = "";
    [ProtoMember(9, IsRequired = false, Name=@"sign", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string sign
    {
      get { return _sign; }
      set { _sign = value; }
    }
    private string _desc = "";
    [ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private uint _state;
    /// <summary>
    /// A zero state is omitted on write and reads back as 0, the same as a message that never set
    /// it.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
