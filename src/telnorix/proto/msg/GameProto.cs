/*
 * Defines the protobuf-net message contracts for league match history, a verification request and
 * its response, zone role listings, and a two-field response. Each class only holds data.
 * protobuf-net uses the ProtoMember numbers to map properties to wire fields, creates instances
 * through the public parameterless constructors, and fills either the setters or the getter-only
 * lists. LeagueHistoryRecord is the shared unit: it appears once inside SyncLeagueRecord2Redis and
 * as a list inside ViewLeagueHistoryRecordResp, while VerifyCDKeyResp carries a list of
 * ZoneRoleList. No call order is required and no state is shared between instances. The only
 * hidden state is each instance's extension object, which keeps wire fields the contract does not
 * declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable 1591, 0612, 3021
namespace telnorix.proto.msg
{
    /// <summary>
    /// The Name in ProtoContract fixes the message name that protobuf-net uses in schema export,
    /// independently of the C# class name. The binary wire format itself carries only field
    /// numbers, never names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LeagueHistoryRecord")]
    public class LeagueHistoryRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this public parameterless constructor when
        /// deserializing, so it has to stay. Every list is ready as soon as the instance exists,
        /// because the list fields are created by their initializers.
        /// </summary>
        public LeagueHistoryRecord() {}
        
        /// <summary>
        /// Starts at the enum's zero value. A field absent on the wire leaves whatever this
        /// initializer set.
        /// </summary>
        private LeagueType _league_type;
        /// <summary>
        /// Field number 1 is the only identity this value has on the wire. Renumbering it would
        /// make data written earlier, or by peers using the old number, decode into the wrong
        /// member. TwosComplement writes the enum's integer value as a plain varint. Because the
        /// value is optional with a declared default, a value equal to LT_NONE is not written at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
        public LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        /// <summary>
        /// Kept as a raw uint. This class does no conversion or validation on it, so any meaning of
        /// the number is decided by the code that sets and reads it.
        /// </summary>
        private uint _league_date;
        /// <summary>
        /// TwosComplement on a uint is a plain varint. For example, 100 takes one byte, 300 takes
        /// two, and the largest uint takes five. A value of 0 equals the declared default and is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="league_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint league_date
        {
            get { return _league_date; }
            set { _league_date = value; }
        }
        /// <summary>
        /// Optional and defaulting to false, so a false value is never written. On reading, an
        /// absent field stays false, and a recorded false cannot be told apart from a field that
        /// was never sent.
        /// </summary>
        private bool _win;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool win
        {
            get { return _win; }
            set { _win = value; }
        }
        /// <summary>
        /// Zero equals the default and is not serialized. For a 0 to 3 result only away_score goes
        /// on the wire, and home_score reads back as 0 from its initializer.
        /// </summary>
        private uint _home_score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_score
        {
            get { return _home_score; }
            set { _home_score = value; }
        }
        private uint _away_score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_score
        {
            get { return _away_score; }
            set { _away_score = value; }
        }
        /// <summary>
        /// A nested message, written length-delimited under field 6. With the null default it is
        /// omitted when unset and stays null after reading, so readers must check for null before
        /// dereferencing.
        /// </summary>
        private LeagueRoleData _role_data;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="role_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LeagueRoleData role_data
        {
            get { return _role_data; }
            set { _role_data = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so protobuf-net appends decoded elements into this same list
        /// instead of assigning a new one. Deserializing into an instance that already holds items
        /// therefore adds to them rather than replacing them.
        /// </summary>
        private readonly List<GameData> _home_data = new List<GameData>();
        /// <summary>
        /// A repeated field has no IsRequired or DefaultValue. Each element is written as its own
        /// field-7 entry in list order, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name="home_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GameData> home_data
        {
            get { return _home_data; }
        }

        /// <summary>
        /// Works the same way as home_data under field 8. Nothing in this class ties the lengths of
        /// the two lists together, so they may differ, and either may be empty.
        /// </summary>
        private readonly List<GameData> _away_data = new List<GameData>();
        [global::ProtoBuf.ProtoMember(8, Name="away_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GameData> away_data
        {
            get { return _away_data; }
        }

        /// <summary>
        /// Optional nested message like role_data: null means not written, and it still reads back
        /// as null when the sender omitted it.
        /// </summary>
        private RoleInfoCore _mvp_info;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="mvp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleInfoCore mvp_info
        {
            get { return _mvp_info; }
            set { _mvp_info = value; }
        }
        /// <summary>
        /// Storage for wire fields that match no ProtoMember here, for example numbers added by a
        /// newer peer. Keeping them lets a decode and re-encode pass carry those fields through
        /// instead of dropping them. It stays null until protobuf-net first needs it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, hidden from the public surface. It passes the field
        /// by reference to Extensible.GetExtensionObject, which creates the store only when
        /// createIfMissing is true and otherwise returns the current value, possibly null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs one LeagueHistoryRecord with an account number and a count. The class only carries
    /// these three values and performs no storage or trimming itself.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SyncLeagueRecord2Redis")]
    public class SyncLeagueRecord2Redis : ProtoBuf.IExtensible
    {
        public SyncLeagueRecord2Redis() {}
        
        /// <summary>
        /// Here the account id is a ulong varint under field 1. The View request and response use a
        /// string under field 1, which is length-delimited on the wire. Bytes of one message
        /// therefore cannot be parsed as the other, and bridging them requires converting the id.
        /// </summary>
        private ulong _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// A plain optional uint. Zero is not written, and nothing in this class checks it against
        /// any list size.
        /// </summary>
        private uint _max_record_num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="max_record_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_record_num
        {
            get { return _max_record_num; }
            set { _max_record_num = value; }
        }
        /// <summary>
        /// Nested record under field 3. Null is the default, so when it is unset the message
        /// carries only acc_id and max_record_num, or nothing at all if those are zero too.
        /// </summary>
        private LeagueHistoryRecord _record;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LeagueHistoryRecord record
        {
            get { return _record; }
            set { _record = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request with a single string field. Since an empty acc_id equals the default and is not
    /// written, a request left at its defaults serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ViewLeagueHistoryRecordReq")]
    public class ViewLeagueHistoryRecordReq : ProtoBuf.IExtensible
    {
        public ViewLeagueHistoryRecordReq() {}
        
        /// <summary>
        /// The initializer matches DefaultValue(""). An absent field and an unset field then both
        /// read as an empty string. If the two ever differed, an omitted field would decode to the
        /// initializer's value rather than the declared default.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Echoes the account id as a string and returns the matching records as a list. It is the
    /// counterpart of ViewLeagueHistoryRecordReq, with the id under the same field number and wire
    /// type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ViewLeagueHistoryRecordResp")]
    public class ViewLeagueHistoryRecordResp : ProtoBuf.IExtensible
    {
        public ViewLeagueHistoryRecordResp() {}
        
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// Each element is a full LeagueHistoryRecord, including its own nested lists, written as a
        /// separate length-delimited field-2 entry in list order. This class places no cap on the
        /// count. An empty list produces no field-2 entries.
        /// </summary>
        private readonly List<LeagueHistoryRecord> _records = new List<LeagueHistoryRecord>();
        [global::ProtoBuf.ProtoMember(2, Name="records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LeagueHistoryRecord> records
        {
            get { return _records; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One entry of the zone list carried in VerifyCDKeyResp. All five fields are optional. state
    /// and open are bare uints whose values this class does not interpret.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ZoneRoleList")]
    public class ZoneRoleList : global::ProtoBuf.IExtensible
    {
        public ZoneRoleList() {}
        
        /// <summary>
        /// Zero is the default and is skipped, so a zone id of 0 and a missing zone id read back
        /// identically. Any code that gives 0 a meaning has to account for that.
        /// </summary>
        private uint _zone_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint zone_id
        {
            get { return _zone_id; }
            set { _zone_id = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _state;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Typed as uint rather than bool, so it can carry values other than 0 and 1. Only 0 is
        /// skipped on the wire.
        /// </summary>
        private uint _open;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open
        {
            get { return _open; }
            set { _open = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request with 25 optional fields, numbered 1 through 25 in declaration order. Only fields
    /// that differ from their defaults are written. For example, setting just open_id and
    /// channel_id puts exactly two fields on the wire, and every other property reads back as an
    /// empty string or 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VerifyCDKey")]
    public class VerifyCDKey : global::ProtoBuf.IExtensible
    {
        public VerifyCDKey() {}
        
        /// <summary>
        /// Empty by default and then omitted. No trimming or format check happens here.
        /// </summary>
        private string _open_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        private uint _channel_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }
        /// <summary>
        /// The spelling platfrom_id is used in both the property and the ProtoMember Name. Binary
        /// data depends only on field number 3, so renaming the property would not change existing
        /// bytes. Changing the Name would, however, change any schema exported from this contract.
        /// </summary>
        private uint _platfrom_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="platfrom_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint platfrom_id
        {
            get { return _platfrom_id; }
            set { _platfrom_id = value; }
        }
        private string _access_token = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
        /// <summary>
        /// Like every uint field in this class, 0 is the default and is not serialized, so an unset
        /// value and an explicit 0 read the same.
        /// </summary>
        private uint _login_channel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="login_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_channel
        {
            get { return _login_channel; }
            set { _login_channel = value; }
        }
        private uint _login_privilege;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="login_privilege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint login_privilege
        {
            get { return _login_privilege; }
            set { _login_privilege = value; }
        }
        private string _game_ver = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="game_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string game_ver
        {
            get { return _game_ver; }
            set { _game_ver = value; }
        }
        private string _res_ver = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="res_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string res_ver
        {
            get { return _res_ver; }
            set { _res_ver = value; }
        }
        private string _mac_add = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="mac_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mac_add
        {
            get { return _mac_add; }
            set { _mac_add = value; }
        }
        private string _mobile_oper = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="mobile_oper", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mobile_oper
        {
            get { return _mobile_oper; }
            set { _mobile_oper = value; }
        }
        private uint _reg_channel;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="reg_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reg_channel
        {
            get { return _reg_channel; }
            set { _reg_channel = value; }
        }
        private string _system_hardware = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="system_hardware", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string system_hardware
        {
            get { return _system_hardware; }
            set { _system_hardware = value; }
        }
        private string _network = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="network", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string network
        {
            get { return _network; }
            set { _network = value; }
        }
        /// <summary>
        /// Named like a request flag but carried as a uint. Nothing here restricts it to 0 and 1.
        /// </summary>
        private uint _zone_list_req;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="zone_list_req", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint zone_list_req
        {
            get { return _zone_list_req; }
            set { _zone_list_req = value; }
        }
        private string _os_version = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="os_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string os_version
        {
            get { return _os_version; }
            set { _os_version = value; }
        }
        private string _locale = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string locale
        {
            get { return _locale; }
            set { _locale = value; }
        }
        private string _device = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="device", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string device
        {
            get { return _device; }
            set { _device = value; }
        }
        private string _build = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="build", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string build
        {
            get { return _build; }
            set { _build = value; }
        }
        private string _rdid = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="rdid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rdid
        {
            get { return _rdid; }
            set { _rdid = value; }
        }
        private string _id_type = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="id_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id_type
        {
            get { return _id_type; }
            set { _id_type = value; }
        }
        /// <summary>
        /// Held as a string, not a number. Any numeric parsing is left to the code that reads it.
        /// </summary>
        private string _lat = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="lat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lat
        {
            get { return _lat; }
            set { _lat = value; }
        }
        private string _app_version = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="app_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string app_version
        {
            get { return _app_version; }
            set { _app_version = value; }
        }
        private string _sdk_version = string.Empty;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="sdk_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sdk_version
        {
            get { return _sdk_version; }
            set { _sdk_version = value; }
        }
        private uint _store_channel;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="store_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint store_channel
        {
            get { return _store_channel; }
            set { _store_channel = value; }
        }
        /// <summary>
        /// Highest field number in this message. A new member needs an unused number, such as 26,
        /// because reusing 1 through 25 would collide with data already written under those
        /// numbers.
        /// </summary>
        private string _parm1 = string.Empty;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="parm1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string parm1
        {
            get { return _parm1; }
            set { _parm1 = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response with 21 optional fields, including one repeated list of ZoneRoleList entries under
    /// field 11. Because defaults are not written, a response carrying only a result of 0 and empty
    /// strings serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VerifyCDKeyResp")]
    public class VerifyCDKeyResp : global::ProtoBuf.IExtensible
    {
        public VerifyCDKeyResp() {}
        
        private string _open_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        /// <summary>
        /// A uint with default 0. A result of 0 is omitted on the wire, so a reader cannot tell it
        /// from a response that never set result.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _account_id = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }
        private string _session = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }
        /// <summary>
        /// Stored as a raw uint with no unit applied or checked in this class.
        /// </summary>
        private uint _session_expire;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="session_expire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session_expire
        {
            get { return _session_expire; }
            set { _session_expire = value; }
        }
        private uint _secret_key;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="secret_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint secret_key
        {
            get { return _secret_key; }
            set { _secret_key = value; }
        }
        private string _plat_ip = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="plat_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string plat_ip
        {
            get { return _plat_ip; }
            set { _plat_ip = value; }
        }
        /// <summary>
        /// Carried as an unrestricted uint. No range check is applied here.
        /// </summary>
        private uint _plat_port;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="plat_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_port
        {
            get { return _plat_port; }
            set { _plat_port = value; }
        }
        private uint _plat_id;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private uint _plat_protocol;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="plat_protocol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_protocol
        {
            get { return _plat_protocol; }
            set { _plat_protocol = value; }
        }
        /// <summary>
        /// Getter-only list under field 11. Callers add ZoneRoleList items to it rather than assign
        /// it. Decoding appends, so reusing an instance keeps earlier entries.
        /// </summary>
        private readonly List<ZoneRoleList> _zone_role_list = new List<ZoneRoleList>();
        [global::ProtoBuf.ProtoMember(11, Name="zone_role_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ZoneRoleList> zone_role_list
        {
            get { return _zone_role_list; }
        }

        /// <summary>
        /// Another bare uint whose values this class leaves uninterpreted. As elsewhere, 0 is not
        /// written.
        /// </summary>
        private uint _review_state;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="review_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint review_state
        {
            get { return _review_state; }
            set { _review_state = value; }
        }
        private uint _is_freeflow;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="is_freeflow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_freeflow
        {
            get { return _is_freeflow; }
            set { _is_freeflow = value; }
        }
        private string _protect_reason = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="protect_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string protect_reason
        {
            get { return _protect_reason; }
            set { _protect_reason = value; }
        }
        /// <summary>
        /// The camelCase name differs from the snake_case members around it. Because the
        /// ProtoMember Name repeats the property name exactly, any schema exported from this
        /// contract uses that spelling.
        /// </summary>
        private string _gallenexRechargeCallBackUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="gallenexRechargeCallBackUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string gallenexRechargeCallBackUrl
        {
            get { return _gallenexRechargeCallBackUrl; }
            set { _gallenexRechargeCallBackUrl = value; }
        }
        /// <summary>
        /// Optional string under field 16. Empty is the default and is skipped, and the value is
        /// not checked or parsed here.
        /// </summary>
        private string _facebookShareUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="facebookShareUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string facebookShareUrl
        {
            get { return _facebookShareUrl; }
            set { _facebookShareUrl = value; }
        }
        private string _facebookSharePictureUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="facebookSharePictureUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string facebookSharePictureUrl
        {
            get { return _facebookSharePictureUrl; }
            set { _facebookSharePictureUrl = value; }
        }
        /// <summary>
        /// A uint rather than a bool, so it can carry values beyond 0 and 1. Only 0 is omitted.
        /// </summary>
        private uint _freshman;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="freshman", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint freshman
        {
            get { return _freshman; }
            set { _freshman = value; }
        }
        private uint _maas_next_time;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="maas_next_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint maas_next_time
        {
            get { return _maas_next_time; }
            set { _maas_next_time = value; }
        }
        /// <summary>
        /// bind_id and bind_channel are independent optional fields. Nothing here requires one to
        /// be set when the other is.
        /// </summary>
        private string _bind_id = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="bind_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bind_id
        {
            get { return _bind_id; }
            set { _bind_id = value; }
        }
        private uint _bind_channel;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="bind_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bind_channel
        {
            get { return _bind_channel; }
            set { _bind_channel = value; }
        }
        /// <summary>
        /// Same unknown-field store as in the other messages. It preserves extra wire fields
        /// through a decode and re-encode cycle of this response.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with two optional string fields. Both defaults are empty and not written, so a
    /// response left at its defaults serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReamNameResp")]
    public class ReamNameResp : global::ProtoBuf.IExtensible
    {
        public ReamNameResp() {}
        
        /// <summary>
        /// A string even though the name reads like a flag. Checks against it are text comparisons,
        /// and an absent field reads as an empty string.
        /// </summary>
        private string _need_pop = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="need_pop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string need_pop
        {
            get { return _need_pop; }
            set { _need_pop = value; }
        }
        /// <summary>
        /// Also a string. It is compared as text, and an empty value is omitted on the wire and
        /// indistinguishable from one that was never set.
        /// </summary>
        private string _realname_flag = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="realname_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string realname_flag
        {
            get { return _realname_flag; }
            set { _realname_flag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore 1591, 0612, 3021
