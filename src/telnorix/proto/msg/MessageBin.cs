/*
 * Holds the request and response messages that protobuf-net converts to and from the
 * protocol-buffer wire format; each class is a plain data holder with no logic beyond property
 * accessors. Every property is bound to a numbered field tag, and only those tag numbers and
 * encodings reach the wire, so renaming a property is harmless while changing a tag breaks
 * compatibility with the other side. Two types hold other messages: PlayerSessionReq carries a
 * list of ZoneRoleInfo, and EnterPlatResp carries a PlayerInfo. No call order is required:
 * construct an instance, set the properties, then hand it to the serializer or read it back from
 * it.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterPlat")]
  public partial class EnterPlat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a public parameterless constructor to create the instance before it fills
    /// in fields read from the stream. Keep this constructor if other constructors are added to
    /// this partial class.
    /// </summary>
    public EnterPlat() {}
    
    /// <summary>
    /// Starting every string at "" matches the DefaultValue attribute, so an untouched field equals
    /// its default and is not written; a reader that finds the field absent gets "" back rather
    /// than null.
    /// </summary>
    private string _player_id = "";
    /// <summary>
    /// When IsRequired is false and a DefaultValue is given, protobuf-net writes the field only if
    /// its value differs from that default. Setting player_id to "" therefore sends nothing for tag
    /// 1. The receiver cannot tell an empty value from one that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _session = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string session
    {
      get { return _session; }
      set { _session = value; }
    }
    private string _account_id = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private string _ip_addr = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ip_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ip_addr
    {
      get { return _ip_addr; }
      set { _ip_addr = value; }
    }
    /// <summary>
    /// This field has no initializer, but a uint already starts at 0, which matches default(uint),
    /// so it behaves the same as the explicitly defaulted fields.
    /// </summary>
    private uint _sequence;
    /// <summary>
    /// With TwosComplement a uint is written as a plain varint using 7 bits per byte. For example,
    /// 300 takes two bytes (0xAC 0x02), while any value below 128 takes one byte, and 0 is not
    /// written at all because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    private string _gallenexServiceId = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gallenexServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexServiceId
    {
      get { return _gallenexServiceId; }
      set { _gallenexServiceId = value; }
    }
    private string _gallenexChannelId = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gallenexChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexChannelId
    {
      get { return _gallenexChannelId; }
      set { _gallenexChannelId = value; }
    }
    private string _gallenexLocaleId = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gallenexLocaleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexLocaleId
    {
      get { return _gallenexLocaleId; }
      set { _gallenexLocaleId = value; }
    }
    private string _gallenexMac = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gallenexMac", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexMac
    {
      get { return _gallenexMac; }
      set { _gallenexMac = value; }
    }
    private string _gallenexServiceCode = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gallenexServiceCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexServiceCode
    {
      get { return _gallenexServiceCode; }
      set { _gallenexServiceCode = value; }
    }
    private string _gallenexUserId = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gallenexUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string gallenexUserId
    {
      get { return _gallenexUserId; }
      set { _gallenexUserId = value; }
    }
    /// <summary>
    /// Tag 12 is still below 16, so its key, (12 &lt;&lt; 3) | 2 = 98, fits in one byte;
    /// length-delimited strings use wire type 2.
    /// </summary>
    private string _package_name = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"package_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string package_name
    {
      get { return _package_name; }
      set { _package_name = value; }
    }
    /// <summary>
    /// This field stays null until protobuf-net asks for storage. It keeps fields read from the
    /// stream whose tags match no property here, so they can be written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit implementation of IExtensible: protobuf-net passes createIfMissing true when it has
    /// unknown data to keep. It passes false when it only wants to read, so messages with no
    /// unknown fields never allocate the extension store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterPlatResp")]
  public partial class EnterPlatResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor required by protobuf-net. Every field keeps its initial zero,
    /// empty or null value until the stream supplies one.
    /// </summary>
    public EnterPlatResp() {}
    
    /// <summary>
    /// Because 0 equals the declared default, a result of 0 is not written. A reader therefore gets
    /// 0 both when the sender set 0 and when it sent nothing.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _player_id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private uint _create_step;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"create_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint create_step
    {
      get { return _create_step; }
      set { _create_step = value; }
    }
    /// <summary>
    /// The nested info object is written as a length-delimited sub-message under tag 4. A null
    /// reference matches the null default, so it is left off the wire, and after deserialization
    /// info stays null unless the stream contains tag 4.
    /// </summary>
    private PlayerInfo _info = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PlayerInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// silent_time and silent_start here use tags 5 and 6, while ZoneRoleInfo and PlayerSessionReq
    /// give fields of the same names other tags. Tags are numbered per message, so the same name
    /// does not need the same number in each class.
    /// </summary>
    private uint _silent_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"silent_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_time
    {
      get { return _silent_time; }
      set { _silent_time = value; }
    }
    private uint _silent_start;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"silent_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_start
    {
      get { return _silent_start; }
      set { _silent_start = value; }
    }
    private uint _sequence;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    private uint _firstLogin;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"firstLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint firstLogin
    {
      get { return _firstLogin; }
      set { _firstLogin = value; }
    }
    /// <summary>
    /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding. So a
    /// negative value such as -5 takes ten bytes on the wire, while small positive values take one
    /// or two. ZigZag is the protobuf-net format that would shorten negatives, but changing the
    /// format would break existing readers.
    /// </summary>
    private int _time_zone;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"time_zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int time_zone
    {
      get { return _time_zone; }
      set { _time_zone = value; }
    }
    /// <summary>
    /// Like time_zone this is a signed int, so any negative value costs ten bytes on the wire; 0 is
    /// omitted.
    /// </summary>
    private int _isdst = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isdst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isdst
    {
      get { return _isdst; }
      set { _isdst = value; }
    }
    /// <summary>
    /// Unknown-field store for this message, filled only when the stream carries tags that this
    /// class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Logout")]
  public partial class Logout : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Constructor for the deserializer. Because acc_id has no initializer, it starts as null
    /// rather than "".
    /// </summary>
    public Logout() {}
    
    /// <summary>
    /// No initializer and no DefaultValue attribute: this field begins null, unlike the optional
    /// strings in the other messages, which begin as "".
    /// </summary>
    private string _acc_id;
    /// <summary>
    /// IsRequired = true makes protobuf-net always write this field instead of checking it against
    /// a default. Senders must set acc_id before serializing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// Also required, so type is written even when it is 0. The receiver always sees tag 2, which
    /// separates an explicit 0 from a missing value.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Optional, unlike the two required fields before it: a sequence of 0 is omitted. Mixing
    /// required and optional fields means only tags 1 and 2 are always present in a Logout message.
    /// </summary>
    private uint _sequence = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogoutResp")]
  public partial class LogoutResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor used by protobuf-net when reading this message.
    /// </summary>
    public LogoutResp() {}
    
    /// <summary>
    /// result is a required signed int, so it is written even at 0, and a negative result is
    /// sign-extended into a ten-byte varint.
    /// </summary>
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required string with no initializer; it starts null until set or read from the stream.
    /// </summary>
    private string _acc_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// Required, so an explicit 0 is still sent under tag 3.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Optional sequence counter: 0 is left out of the output, as in Logout.
    /// </summary>
    private uint _sequence = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    /// <summary>
    /// Unknown-field store, allocated lazily by GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZoneRoleInfo")]
  public partial class ZoneRoleInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This message is carried only inside PlayerSessionReq.zone_roles among the types here. It
    /// still needs this parameterless constructor, because protobuf-net creates one instance for
    /// each list element it reads.
    /// </summary>
    public ZoneRoleInfo() {}
    
    /// <summary>
    /// A ulong is written as a varint of up to ten bytes. Values below 128 take one byte, and a
    /// player_id of 0 is omitted as the default.
    /// </summary>
    private ulong _player_id = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private uint _silent_time = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"silent_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_time
    {
      get { return _silent_time; }
      set { _silent_time = value; }
    }
    private uint _silent_start = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"silent_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_start
    {
      get { return _silent_start; }
      set { _silent_start = value; }
    }
    /// <summary>
    /// freeze_time and freeze_start follow the same encoding as the silent pair: unsigned varints,
    /// omitted when 0.
    /// </summary>
    private uint _freeze_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeze_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint freeze_time
    {
      get { return _freeze_time; }
      set { _freeze_time = value; }
    }
    private uint _freeze_start = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freeze_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint freeze_start
    {
      get { return _freeze_start; }
      set { _freeze_start = value; }
    }
    /// <summary>
    /// Unsigned, so any nonzero value is written as a varint and 0 is not sent. Receivers read an
    /// absent tag 6 as 0.
    /// </summary>
    private uint _open = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint open
    {
      get { return _open; }
      set { _open = value; }
    }
    /// <summary>
    /// Keeps unknown tags met inside each zone role, so a role read and written again carries them
    /// through.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSessionReq")]
  public partial class PlayerSessionReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Constructor used by protobuf-net. It also runs the field initializers, so zone_roles always
    /// starts as an empty list rather than null.
    /// </summary>
    public PlayerSessionReq() {}
    
    /// <summary>
    /// Here account_id is a ulong varint, whereas EnterPlat carries an account_id as a string. The
    /// two messages hold this value in different types and encodings.
    /// </summary>
    private ulong _account_id = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private string _open_id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private string _access_token = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string access_token
    {
      get { return _access_token; }
      set { _access_token = value; }
    }
    private uint _freshman = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freshman", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint freshman
    {
      get { return _freshman; }
      set { _freshman = value; }
    }
    private uint _silent_time = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"silent_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_time
    {
      get { return _silent_time; }
      set { _silent_time = value; }
    }
    private uint _silent_start = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"silent_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint silent_start
    {
      get { return _silent_start; }
      set { _silent_start = value; }
    }
    private uint _freeze_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"freeze_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint freeze_time
    {
      get { return _freeze_time; }
      set { _freeze_time = value; }
    }
    private uint _freeze_start = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"freeze_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint freeze_start
    {
      get { return _freeze_start; }
      set { _freeze_start = value; }
    }
    /// <summary>
    /// The list is created once and marked readonly, so the property never returns null and the
    /// list object is never replaced. Callers add or remove elements in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ZoneRoleInfo> _zone_roles = new global::System.Collections.Generic.List<ZoneRoleInfo>();
    /// <summary>
    /// A repeated field: each ZoneRoleInfo is written as its own tag-9 sub-message, one after
    /// another, and an empty list writes nothing. The IsRequired and DefaultValue settings do not
    /// apply to a list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"zone_roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZoneRoleInfo> zone_roles
    {
      // Without a setter, protobuf-net fills the existing list by appending. Deserializing into an
      // instance that already holds roles adds the new ones after them rather than replacing them.
      // For example, 2 existing roles plus 3 read from the stream leave 5.
      get { return _zone_roles; }
    }
  
    private uint _login_privilege = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"login_privilege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint login_privilege
    {
      get { return _login_privilege; }
      set { _login_privilege = value; }
    }
    /// <summary>
    /// session is a 64-bit unsigned varint here and in PlayerSessionResp tag 4, but EnterPlat tag 2
    /// carries a session as a string, so the value must be converted between the two forms.
    /// </summary>
    private ulong _session = default(ulong);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    private uint _session_expire = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"session_expire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint session_expire
    {
      get { return _session_expire; }
      set { _session_expire = value; }
    }
    /// <summary>
    /// Written as an ordinary unsigned varint like the other numeric fields, and omitted when it is
    /// 0.
    /// </summary>
    private uint _secret_key = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"secret_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint secret_key
    {
      get { return _secret_key; }
      set { _secret_key = value; }
    }
    private string _mac_add = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mac_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string mac_add
    {
      get { return _mac_add; }
      set { _mac_add = value; }
    }
    private uint _channel_id = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint channel_id
    {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    /// <summary>
    /// From tag 16 onward, field keys no longer fit in one byte. For example, (16 &lt;&lt; 3) | 0 =
    /// 128 needs a two-byte varint, so tags 16 to 37 each cost one extra byte per field present.
    /// </summary>
    private uint _platform_id = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"platform_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint platform_id
    {
      get { return _platform_id; }
      set { _platform_id = value; }
    }
    private string _mobile_oper = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mobile_oper", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string mobile_oper
    {
      get { return _mobile_oper; }
      set { _mobile_oper = value; }
    }
    private uint _reg_channel = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reg_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint reg_channel
    {
      get { return _reg_channel; }
      set { _reg_channel = value; }
    }
    private string _client_version = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string client_version
    {
      get { return _client_version; }
      set { _client_version = value; }
    }
    private string _res_version = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"res_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string res_version
    {
      get { return _res_version; }
      set { _res_version = value; }
    }
    private string _system_hardware = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"system_hardware", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string system_hardware
    {
      get { return _system_hardware; }
      set { _system_hardware = value; }
    }
    private string _network = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"network", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string network
    {
      get { return _network; }
      set { _network = value; }
    }
    private uint _login_channel = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"login_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint login_channel
    {
      get { return _login_channel; }
      set { _login_channel = value; }
    }
    private string _idfa = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string idfa
    {
      get { return _idfa; }
      set { _idfa = value; }
    }
    private uint _switch_open_id = default(uint);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"switch_open_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint switch_open_id
    {
      get { return _switch_open_id; }
      set { _switch_open_id = value; }
    }
    private string _os_version = "";
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"os_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string os_version
    {
      get { return _os_version; }
      set { _os_version = value; }
    }
    private string _locale = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string locale
    {
      get { return _locale; }
      set { _locale = value; }
    }
    private string _device = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string device
    {
      get { return _device; }
      set { _device = value; }
    }
    private string _build = "";
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"build", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string build
    {
      get { return _build; }
      set { _build = value; }
    }
    private string _rdid = "";
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"rdid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string rdid
    {
      get { return _rdid; }
      set { _rdid = value; }
    }
    private string _id_type = "";
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"id_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string id_type
    {
      get { return _id_type; }
      set { _id_type = value; }
    }
    private string _lat = "";
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"lat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string lat
    {
      get { return _lat; }
      set { _lat = value; }
    }
    private string _app_version = "";
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"app_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string app_version
    {
      get { return _app_version; }
      set { _app_version = value; }
    }
    private string _sdk_version = "";
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"sdk_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string sdk_version
    {
      get { return _sdk_version; }
      set { _sdk_version = value; }
    }
    private string _ip = "";
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    /// <summary>
    /// acc_name uses tag 36; its key, (36 &lt;&lt; 3) | 2 = 290, is a two-byte varint.
    /// </summary>
    private string _acc_name = "";
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"acc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string acc_name
    {
      get { return _acc_name; }
      set { _acc_name = value; }
    }
    /// <summary>
    /// store_channel holds the highest tag in this class, 37. A new field should take a tag not
    /// used anywhere above, and it should not reuse a number, because older readers would decode
    /// the bytes with the old meaning.
    /// </summary>
    private uint _store_channel = default(uint);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"store_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint store_channel
    {
      get { return _store_channel; }
      set { _store_channel = value; }
    }
    /// <summary>
    /// Unknown-field store for the session request. It lets tags above 37 from a sender with extra
    /// fields pass through when this message is forwarded after being read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSessionResp")]
  public partial class PlayerSessionResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor required so protobuf-net can build the response before filling in
    /// its fields.
    /// </summary>
    public PlayerSessionResp() {}
    
    private string _open_id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string open_id
    {
      get { return _open_id; }
      set { _open_id = value; }
    }
    private ulong _account_id = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    /// <summary>
    /// result is optional here, unlike LogoutResp, where it is required. A result of 0 is omitted,
    /// and the reader gets 0 back from the default.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Same ulong varint form as PlayerSessionReq.session under tag 11, so the value can be copied
    /// between the two messages without conversion.
    /// </summary>
    private ulong _session = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong session
    {
      get { return _session; }
      set { _session = value; }
    }
    /// <summary>
    /// load_info is omitted when 0; a receiver treats a missing tag 5 as 0.
    /// </summary>
    private uint _load_info = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"load_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint load_info
    {
      get { return _load_info; }
      set { _load_info = value; }
    }
    /// <summary>
    /// Unknown-field store for the session response, created only when needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GatewayHandshakeReq")]
  public partial class GatewayHandshakeReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Constructor used by protobuf-net; acc_id starts as "" and dest_srv_id as 0.
    /// </summary>
    public GatewayHandshakeReq() {}

    /// <summary>
    /// Optional string, unlike the required acc_id in Logout and LogoutResp. Sending "" here leaves
    /// the field off the wire.
    /// </summary>
    private string _acc_id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    /// <summary>
    /// dest_srv_id is an unsigned varint; a value of 0 matches the default and is not sent, so a
    /// receiver cannot tell 0 from a missing id.
    /// </summary>
    private uint _dest_srv_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dest_srv_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint dest_srv_id
    {
      get { return _dest_srv_id; }
      set { _dest_srv_id = value; }
    }
    /// <summary>
    /// Unknown-field store, allocated on demand when the stream has tags beyond 1 and 2.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
