/*
 * Declares protobuf-net message contracts for a friend-info query, its reply, a per-role match
 * record and a player-state update. Each property maps to a numbered wire field through its
 * ProtoMember attribute. Only those numbers fix the wire layout, so renumbering breaks
 * compatibility with peers while renaming a property or its Name string does not. Optional scalars
 * are skipped on write when they equal their DefaultValue, and they keep their field initializer
 * when absent on read. Repeated fields are get-only lists that the serializer fills in place. Each
 * class keeps unknown fields in a lazily created extension object, so those fields survive a
 * read-write round trip.
 */
using pb = global::ProtoBuf;
using sc = global::System.ComponentModel;
using st = global::System;
using System.Collections.Generic;
using System;
namespace telnorix.proto.msg {
  #region Messages
  /// <summary>
  /// The ProtoContract Name is the message name used when a schema is generated; the binary
  /// encoding carries only field numbers, so a decoder must already know to expect this type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"QueryFriendInfoReq")]
  [global::System.Serializable]
  public class QueryFriendInfoReq : pb::IExtensible {
    /// <summary>
    /// Marked required with no DefaultValue, so it is never skipped for matching a default. The
    /// backing field has no initializer and starts null, so a request built with new
    /// QueryFriendInfoReq() carries no FriendInfo until the caller assigns one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friend", DataFormat = pb::DataFormat.Default)]
    public FriendInfo friend {
      get { return _friend; }
      set { _friend = value; }
    }
    private FriendInfo _friend;
    
    /// <summary>
    /// Holds wire fields whose numbers this contract does not declare. protobuf-net stores them
    /// here during deserialization and writes them back on serialization, so a message passed
    /// through this code does not lose data added by a newer peer.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject allocates the store on first use when
    /// createIfMissing is true; otherwise it may return null, which spares messages without unknown
    /// fields an allocation.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to a friend query: a flat profile of numbers and strings, three nested ranking or class
  /// snapshots, and four repeated lists. Field numbers run from 1 to 32, then 34 and 35. Number 33
  /// has no property, so a field 33 sent by a peer is kept in the extension object rather than
  /// mapped.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"QueryFriendInfoResp")]
  [global::System.Serializable]
  public class QueryFriendInfoResp : pb::IExtensible {
    /// <summary>
    /// acc_id is a string here and is written length-delimited, while UpdatePlayerInfo declares
    /// acc_id as a ulong varint. Moving an id between the two messages needs a conversion, for
    /// example 12345UL to "12345".
    /// </summary>
    private string _acc_id = string.Empty;
    /// <summary>
    /// The DefaultValue "" matches the string.Empty initializer. An empty id is therefore not
    /// written, and an absent field reads back as string.Empty rather than null. The same pairing
    /// holds for every optional string in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// TwosComplement on a uint gives plain varint encoding. 0 is omitted under the DefaultValue
    /// rule, 5 takes one byte after the tag, and 300 takes two bytes (0xAC 0x02).
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _vip_level = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Nested messages start null and carry DefaultValue(null), so an unset snapshot is not
    /// written. A reply without field 6 leaves this property null, and readers must null-check it
    /// before use.
    /// </summary>
    private QualifyingNewerInfo _qualifying_newer = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qualifying_newer", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewerInfo qualifying_newer {
      get { return _qualifying_newer; }
      set { _qualifying_newer = value; }
    }
    /// <summary>
    /// A repeated field without IsPacked, so each RoleMatchResData is written as its own field-7
    /// entry and an empty list writes nothing. The list is readonly and has no setter. protobuf-net
    /// adds decoded items to this existing instance, so deserializing into a reused object appends
    /// to the items already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleMatchResData> _role_data = new global::System.Collections.Generic.List<RoleMatchResData>();
    [global::ProtoBuf.ProtoMember(7, Name=@"role_data", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleMatchResData> role_data {
      get { return _role_data; }
    }
  
    /// <summary>
    /// A result of 0 cannot be told apart on the wire from an absent field, because 0 is not
    /// written and an absent field reads back as the initializer 0.
    /// </summary>
    private uint _result = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Sent independently of role_data; nothing in this class keeps it equal to role_data.Count.
    /// </summary>
    private uint _role_count = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"role_count", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_count {
      get { return _role_count; }
      set { _role_count = value; }
    }
    private uint _fashion_count = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fashion_count", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fashion_count {
      get { return _fashion_count; }
      set { _fashion_count = value; }
    }
    private string _guild_name = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guild_name {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private string _team_name = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"team_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string team_name {
      get { return _team_name; }
      set { _team_name = value; }
    }
    /// <summary>
    /// A different nested type from qualifying_newer at field 6, carried under its own number 13.
    /// The two sit side by side and are not interchangeable.
    /// </summary>
    private QualifyingNewInfo _qualifying_new = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"qualifying_new", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewInfo qualifying_new {
      get { return _qualifying_new; }
      set { _qualifying_new = value; }
    }
    private PvpLadderInfo _pvp_ladder = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pvp_ladder", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpLadderInfo pvp_ladder {
      get { return _pvp_ladder; }
      set { _pvp_ladder = value; }
    }
    /// <summary>
    /// A top-level scalar kept apart from the nested pvp_ladder message. The two are serialized
    /// separately, so either can be present without the other.
    /// </summary>
    private uint _pvp_ladder_score = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pvp_ladder_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_ladder_score {
      get { return _pvp_ladder_score; }
      set { _pvp_ladder_score = value; }
    }
    /// <summary>
    /// Likewise independent of the qualifying_newer message at field 6; a score can arrive while
    /// that snapshot is null.
    /// </summary>
    private uint _qualifying_newer_score = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"qualifying_newer_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_score {
      get { return _qualifying_newer_score; }
      set { _qualifying_newer_score = value; }
    }
    private string _signature = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"signature", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string signature {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _icon_frame = string.Empty;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"icon_frame", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_frame {
      get { return _icon_frame; }
      set { _icon_frame = value; }
    }
    /// <summary>
    /// Follows the same list rules as role_data: items are appended in place on read, and each
    /// RoleShow is a separate field-19 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleShow> _role_show = new global::System.Collections.Generic.List<RoleShow>();
    [global::ProtoBuf.ProtoMember(19, Name=@"role_show", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleShow> role_show {
      get { return _role_show; }
    }
  
    private uint _sex = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"sex", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex {
      get { return _sex; }
      set { _sex = value; }
    }
    private string _corps_name = string.Empty;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"corps_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string corps_name {
      get { return _corps_name; }
      set { _corps_name = value; }
    }
    private uint _corps_icon_id = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"corps_icon_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_icon_id {
      get { return _corps_icon_id; }
      set { _corps_icon_id = value; }
    }
    /// <summary>
    /// A repeated uint without IsPacked. A list {3, 7} is written as two separate field-23 varints
    /// rather than one packed block. Order and duplicates are kept as sent, because a List neither
    /// sorts nor deduplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _platform_privileges = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(23, Name=@"platform_privileges", DataFormat = pb::DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> platform_privileges {
      get { return _platform_privileges; }
    }
  
    /// <summary>
    /// A uint rather than a bool, so any value up to 4294967295 can arrive; only 0 is left off the
    /// wire.
    /// </summary>
    private uint _is_star = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"is_star", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_star {
      get { return _is_star; }
      set { _is_star = value; }
    }
    private uint _credit_score = default(uint);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"credit_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint credit_score {
      get { return _credit_score; }
      set { _credit_score = value; }
    }
    private uint _stamp_times = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"stamp_times", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamp_times {
      get { return _stamp_times; }
      set { _stamp_times = value; }
    }
    private uint _platform_id = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"platform_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint platform_id {
      get { return _platform_id; }
      set { _platform_id = value; }
    }
    /// <summary>
    /// The three medal counts at fields 28 to 30 are independent; no total is stored or checked.
    /// </summary>
    private uint _champion_gold = default(uint);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"champion_gold", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_gold {
      get { return _champion_gold; }
      set { _champion_gold = value; }
    }
    private uint _champion_silver = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"champion_silver", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_silver {
      get { return _champion_silver; }
      set { _champion_silver = value; }
    }
    private uint _champion_bronze = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"champion_bronze", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint champion_bronze {
      get { return _champion_bronze; }
      set { _champion_bronze = value; }
    }
    private VocationCurClass _vocation_cur_class = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"vocation_cur_class", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VocationCurClass vocation_cur_class {
      get { return _vocation_cur_class; }
      set { _vocation_cur_class = value; }
    }
    private uint _achievement_level = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"achievement_level", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_level {
      get { return _achievement_level; }
      set { _achievement_level = value; }
    }
    /// <summary>
    /// Numbered 34, skipping 33. If a property were later declared at 33, values that peers already
    /// send under that number would bind to it instead of landing in the extension object.
    /// </summary>
    private uint _trophy = default(uint);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"trophy", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint trophy {
      get { return _trophy; }
      set { _trophy = value; }
    }
    /// <summary>
    /// A repeated nested message under the same append-on-read list rules as role_data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValueData> _trophy_sets = new global::System.Collections.Generic.List<KeyValueData>();
    [global::ProtoBuf.ProtoMember(35, Name=@"trophy_sets", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> trophy_sets {
      get { return _trophy_sets; }
    }
  
    /// <summary>
    /// Unknown-field store for this reply, as in QueryFriendInfoReq; it also captures a field 33 if
    /// one is received.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Per-role record reused in both QueryFriendInfoResp.role_data and UpdatePlayerInfo.role_data,
  /// so any change to its numbering affects both messages. Fields 1 to 5 are required and fields 6
  /// and 7 are optional.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RoleMatchResData")]
  [global::System.Serializable]
  public class RoleMatchResData : pb::IExtensible {
    private uint _win_times = default(uint);
    /// <summary>
    /// Required and given no DefaultValue, so the field is written even when it is 0. Every encoded
    /// record carries fields 1 to 5. An all-zero record still costs two bytes per required field
    /// (one tag byte plus 0x00), which is ten bytes in total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"win_times", DataFormat = pb::DataFormat.TwosComplement)]
    public uint win_times {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _race_times = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"race_times", DataFormat = pb::DataFormat.TwosComplement)]
    public uint race_times {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _role_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"role_id", DataFormat = pb::DataFormat.TwosComplement)]
    public uint role_id {
      get { return _role_id; }
      set { _role_id = value; }
    }
    /// <summary>
    /// The shown counts are stored apart from win_times and race_times at fields 1 and 2. Nothing
    /// here derives one pair from the other, so both pairs must be filled explicitly.
    /// </summary>
    private uint _show_win_times = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"show_win_times", DataFormat = pb::DataFormat.TwosComplement)]
    public uint show_win_times {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }
    private uint _show_race_times = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"show_race_times", DataFormat = pb::DataFormat.TwosComplement)]
    public uint show_race_times {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }
    /// <summary>
    /// This is the first optional field in the record. A 0 here is omitted, unlike the required
    /// fields above it.
    /// </summary>
    private uint _role_grade = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"role_grade", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_grade {
      get { return _role_grade; }
      set { _role_grade = value; }
    }
    private uint _fashion_exclusive = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fashion_exclusive", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fashion_exclusive {
      get { return _fashion_exclusive; }
      set { _fashion_exclusive = value; }
    }
    /// <summary>
    /// Unknown-field store for each record. Because the record sits inside lists, every list
    /// element keeps its own store.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Player-state message with fields 1 to 40 numbered without gaps. It overlaps
  /// QueryFriendInfoResp in content but often uses different numbers for the same names;
  /// guild_name, for example, is 13 here and 11 there. Bytes of one message therefore cannot be
  /// decoded as the other, and values must be copied property by property.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UpdatePlayerInfo")]
  [global::System.Serializable]
  public class UpdatePlayerInfo : pb::IExtensible {
    /// <summary>
    /// A ulong varint, with 0 omitted by the DefaultValue rule. Larger ids take more bytes: 2^32
    /// needs five bytes because each byte holds seven bits.
    /// </summary>
    private ulong _acc_id = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _vip_level = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _plat_id = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"plat_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint plat_id {
      get { return _plat_id; }
      set { _plat_id = value; }
    }
    /// <summary>
    /// Reuses RoleMatchResData under the same append-on-read rules as the reply's role_data, here
    /// under field 7 as well.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleMatchResData> _role_data = new global::System.Collections.Generic.List<RoleMatchResData>();
    [global::ProtoBuf.ProtoMember(7, Name=@"role_data", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleMatchResData> role_data {
      get { return _role_data; }
    }
  
    /// <summary>
    /// This nested type appears only in this message; it is left null and not written unless
    /// assigned.
    /// </summary>
    private PvpRegularInfo _regular = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"regular", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpRegularInfo regular {
      get { return _regular; }
      set { _regular = value; }
    }
    private uint _flag = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"flag", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flag {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// Time values in this class are plain uints. This code fixes no unit or epoch for them and
    /// does no conversion.
    /// </summary>
    private uint _logout_time = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"logout_time", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint logout_time {
      get { return _logout_time; }
      set { _logout_time = value; }
    }
    private uint _role_count = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"role_count", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_count {
      get { return _role_count; }
      set { _role_count = value; }
    }
    private uint _fashion_count = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fashion_count", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fashion_count {
      get { return _fashion_count; }
      set { _fashion_count = value; }
    }
    private string _guild_name = string.Empty;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guild_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guild_name {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private string _team_name = string.Empty;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"team_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string team_name {
      get { return _team_name; }
      set { _team_name = value; }
    }
    private QualifyingNewInfo _qualifying_new = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"qualifying_new", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewInfo qualifying_new {
      get { return _qualifying_new; }
      set { _qualifying_new = value; }
    }
    private PvpLadderInfo _pvp_ladder = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pvp_ladder", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpLadderInfo pvp_ladder {
      get { return _pvp_ladder; }
      set { _pvp_ladder = value; }
    }
    private uint _pvp_ladder_score = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pvp_ladder_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pvp_ladder_score {
      get { return _pvp_ladder_score; }
      set { _pvp_ladder_score = value; }
    }
    /// <summary>
    /// Start and duration are separate fields. A reader that wants an end point must add them
    /// itself: start 1000 plus duration 600 gives 1600. A uint sum wraps past 4294967295.
    /// </summary>
    private uint _silent_start_time = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"silent_start_time", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint silent_start_time {
      get { return _silent_start_time; }
      set { _silent_start_time = value; }
    }
    private uint _silent_duration = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"silent_duration", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint silent_duration {
      get { return _silent_duration; }
      set { _silent_duration = value; }
    }
    /// <summary>
    /// A separate string from name at field 2; each is optional and is written only when non-empty.
    /// </summary>
    private string _acc_name = string.Empty;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"acc_name", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string acc_name {
      get { return _acc_name; }
      set { _acc_name = value; }
    }
    private QualifyingNewerInfo _qualifying_newer = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"qualifying_newer", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingNewerInfo qualifying_newer {
      get { return _qualifying_newer; }
      set { _qualifying_newer = value; }
    }
    private uint _qualifying_newer_score = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"qualifying_newer_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_score {
      get { return _qualifying_newer_score; }
      set { _qualifying_newer_score = value; }
    }
    private uint _first_win_time = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"first_win_time", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first_win_time {
      get { return _first_win_time; }
      set { _first_win_time = value; }
    }
    /// <summary>
    /// A nested list holder that starts null, so a reader must null-check it before touching its
    /// contents.
    /// </summary>
    private FriendListInfo _friend_info = null;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"friend_info", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FriendListInfo friend_info {
      get { return _friend_info; }
      set { _friend_info = value; }
    }
    private string _signature = string.Empty;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"signature", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string signature {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _icon_frame = string.Empty;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"icon_frame", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_frame {
      get { return _icon_frame; }
      set { _icon_frame = value; }
    }
    private readonly global::System.Collections.Generic.List<RoleShow> _role_show = new global::System.Collections.Generic.List<RoleShow>();
    [global::ProtoBuf.ProtoMember(27, Name=@"role_show", DataFormat = pb::DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleShow> role_show {
      get { return _role_show; }
    }
  
    /// <summary>
    /// Carried as free text; nothing in this class parses or checks its format.
    /// </summary>
    private string _ip_addr = string.Empty;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ip_addr", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ip_addr {
      get { return _ip_addr; }
      set { _ip_addr = value; }
    }
    private uint _server_index = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"server_index", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint server_index {
      get { return _server_index; }
      set { _server_index = value; }
    }
    private uint _sex = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"sex", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// A nested statistics snapshot that is written only when assigned. It is independent of the
    /// scalar qualifying_race_times at field 32.
    /// </summary>
    private QualifyingStatsInfo _qualifying_stats_info = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"qualifying_stats_info", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QualifyingStatsInfo qualifying_stats_info {
      get { return _qualifying_stats_info; }
      set { _qualifying_stats_info = value; }
    }
    private uint _qualifying_race_times = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"qualifying_race_times", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_race_times {
      get { return _qualifying_race_times; }
      set { _qualifying_race_times = value; }
    }
    /// <summary>
    /// A single scalar id that is independent of the apply_corps_id list at field 35; nothing here
    /// requires it to be in or out of that list.
    /// </summary>
    private uint _corps_id = default(uint);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"corps_id", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint corps_id {
      get { return _corps_id; }
      set { _corps_id = value; }
    }
    private uint _qualifying_newer_grade = default(uint);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"qualifying_newer_grade", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_grade {
      get { return _qualifying_newer_grade; }
      set { _qualifying_newer_grade = value; }
    }
    /// <summary>
    /// A repeated uint without IsPacked. Each id is written with its own field-35 tag, duplicates
    /// are kept as sent, and on read the ids are appended to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _apply_corps_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(35, Name=@"apply_corps_id", DataFormat = pb::DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> apply_corps_id {
      get { return _apply_corps_id; }
    }
  
    private uint _refuse_invite_flag = default(uint);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"refuse_invite_flag", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint refuse_invite_flag {
      get { return _refuse_invite_flag; }
      set { _refuse_invite_flag = value; }
    }
    /// <summary>
    /// The same list shape as the reply's platform_privileges, but numbered 37 here instead of 23.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _platform_privileges = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(37, Name=@"platform_privileges", DataFormat = pb::DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> platform_privileges {
      get { return _platform_privileges; }
    }
  
    private uint _is_star = default(uint);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"is_star", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_star {
      get { return _is_star; }
      set { _is_star = value; }
    }
    /// <summary>
    /// An optional score, omitted when 0, like the other optional uints.
    /// </summary>
    private uint _max_history_score = default(uint);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"max_history_score", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_history_score {
      get { return _max_history_score; }
      set { _max_history_score = value; }
    }
    /// <summary>
    /// A uint rather than a bool, so the wire can carry any value; only 0 is omitted.
    /// </summary>
    private uint _online = default(uint);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"online", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online {
      get { return _online; }
      set { _online = value; }
    }
    /// <summary>
    /// Unknown-field store for this message. It keeps fields numbered above 40, or any field number
    /// not declared here, across a decode and re-encode.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}
