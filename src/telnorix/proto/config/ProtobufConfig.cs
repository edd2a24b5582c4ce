/*
 * Describes configuration records that protobuf-net reads from and writes to the protocol buffer
 * wire format, one class per record kind: feature switches, friend award tiers, server endpoints,
 * gift codes, operating activities with their script items, and special activities with per-day
 * details. Each class holds only backing fields behind properties, and each property carries a
 * fixed field number, which is what the wire carries in place of the name. Two classes nest
 * others: OperatingActivityScriptConfig holds a list of OperatingActivityInfo and
 * SpecialActivityConfig holds a list of DayDetail, so decoding a parent fills those lists element
 * by element. No class checks or interprets values, so times, levels and flags stay as raw strings
 * or integers for callers to parse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
using System.Collections.Generic;
namespace telnorix.proto.config {
  
    #region 版本功能开放开关配置
    /// <summary>
    /// A record with a string key, a protocol string and two unsigned values; the ProtoContract
    /// Name is used when protobuf-net describes the message as a schema and is not written into the
    /// encoded bytes.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"FunctionSwitchConfig")]
    
    public class FunctionSwitchConfig : pb::IExtensible {
      /// <summary>
      /// Each backing field starts at the value its DefaultValue attribute declares. protobuf-net
      /// skips writing a member equal to that declared default, so an empty id is left out of the
      /// output, and reading a message without field 1 leaves id as an empty string rather than
      /// null.
      /// </summary>
      private string _id = "";
      [global::System.ComponentModel.DefaultValue("")]
      [pb::ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.Default)]
      public string id {
        get { return _id; }
        set { _id = value; }
      }
      
      private string _protocol = "";
      /// <summary>
      /// Strings use wire type 2 (length-delimited), so the key byte for field 2 is (2 &lt;&lt; 3)
      /// | 2 = 18, followed by the UTF-8 byte count and the bytes.
      /// </summary>
      [pb::ProtoMember(2, IsRequired = false, Name=@"protocol", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string protocol {
        get { return _protocol; }
        set { _protocol = value; }
      }
      
      /// <summary>
      /// For a uint, TwosComplement is a plain varint: opened = 1 is written as key 0x18 then 0x01.
      /// Zero equals the declared default and is not written, so a reader cannot tell an explicit 0
      /// from a missing field.
      /// </summary>
      private uint _opened = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(3, IsRequired = false, Name=@"opened", DataFormat = pb::DataFormat.TwosComplement)]
      public uint opened {
        get { return _opened; }
        set { _opened = value; }
      }
      
      /// <summary>
      /// Nothing in this class ties open_appraisal to opened; each is read and written on its own.
      /// </summary>
      private uint _open_appraisal = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(4, IsRequired = false, Name=@"open_appraisal", DataFormat = pb::DataFormat.TwosComplement)]
      public uint open_appraisal {
        get { return _open_appraisal; }
        set { _open_appraisal = value; }
      }
      /// <summary>
      /// Holds any fields met during reading whose numbers match no member here, so they are
      /// written back out on a later save instead of being dropped; it stays null until
      /// protobuf-net asks for it with createIfMissing set.
      /// </summary>
      private pb::IExtension extensionObject;
    
      /// <summary>
      /// Hands the stored field by ref to Extensible.GetExtensionObject, which returns the current
      /// object, or allocates one and stores it in extensionObject when createIfMissing is true and
      /// none exists yet.
      /// </summary>
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 辉玩伴奖励配置
    /// <summary>
    /// A row keyed by a uint id, with two unsigned amounts and two display strings.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"FriendExtraAwardsConfig")]
    
    public class FriendExtraAwardsConfig : pb::IExtensible {
      private uint _id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      
      /// <summary>
      /// A varint like the others: 300 is written after key 0x10 as 0xAC 0x02, two bytes, because
      /// each varint byte carries seven bits.
      /// </summary>
      private uint _shinwakan = default(uint);
      [pb::ProtoMember(2, IsRequired = false, Name=@"shinwakan", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint shinwakan {
        get { return _shinwakan; }
        set { _shinwakan = value; }
      }
      
      /// <summary>
      /// Stored as a whole unsigned number with no range enforced, so any value from 0 to
      /// 4294967295 round-trips unchanged; any scaling to a fraction is left to the code that reads
      /// it.
      /// </summary>
      private uint _awards_percent = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(3, IsRequired = false, Name=@"awards_percent", DataFormat = pb::DataFormat.TwosComplement)]
      public uint awards_percent {
        get { return _awards_percent; }
        set { _awards_percent = value; }
      }
      
      private string _describe = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"describe", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string describe {
        get { return _describe; }
        set { _describe = value; }
      }
      
      /// <summary>
      /// Kept as free text; nothing here parses or checks it as a colour value.
      /// </summary>
      private string _colour = "";
      [pb::ProtoMember(5, IsRequired = false, Name=@"colour", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string colour {
        get { return _colour; }
        set { _colour = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 辉玩伴邀请奖励配置
    /// <summary>
    /// A tier row that pairs an invite count with a reward given as a string kind plus a uint
    /// amount; nothing here requires the kind to be set when the amount is, or the reverse.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"FriendInviteAwardsConfig")]
    
    public class FriendInviteAwardsConfig : pb::IExtensible {
      private uint _id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      
      /// <summary>
      /// Rows are not ordered or deduplicated by this value here; two rows with the same
      /// invite_count both survive a read.
      /// </summary>
      private uint _invite_count = default(uint);
      [pb::ProtoMember(2, IsRequired = false, Name=@"invite_count", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint invite_count {
        get { return _invite_count; }
        set { _invite_count = value; }
      }
      
      /// <summary>
      /// Stored as text, so comparing kinds is a string comparison left to the caller.
      /// </summary>
      private string _invite_awards_type = "";
      [pb::ProtoMember(3, IsRequired = false, Name=@"invite_awards_type", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string invite_awards_type {
        get { return _invite_awards_type; }
        set { _invite_awards_type = value; }
      }
      
      private uint _invite_awards = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(4, IsRequired = false, Name=@"invite_awards", DataFormat = pb::DataFormat.TwosComplement)]
      public uint invite_awards {
        get { return _invite_awards; }
        set { _invite_awards = value; }
      }
      
      private string _describe = "";
      [pb::ProtoMember(5, IsRequired = false, Name=@"describe", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string describe {
        get { return _describe; }
        set { _describe = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 服务器列表配置
    /// <summary>
    /// One server endpoint: id and address as strings, port as an unsigned number, plus a free-text
    /// description.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"ServerInfoListConfig")]
    
    public class ServerInfoListConfig : pb::IExtensible {
      private string _game_srv_id = "";
      [pb::ProtoMember(1, IsRequired = false, Name=@"game_srv_id", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string game_srv_id {
        get { return _game_srv_id; }
        set { _game_srv_id = value; }
      }
      
      /// <summary>
      /// The address is kept as text and not parsed, so a malformed entry is only noticed by
      /// whatever code connects with it.
      /// </summary>
      private string _game_srv_ip = "";
      [pb::ProtoMember(2, IsRequired = false, Name=@"game_srv_ip", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string game_srv_ip {
        get { return _game_srv_ip; }
        set { _game_srv_ip = value; }
      }
      
      /// <summary>
      /// The uint is not limited to 65535 here; a larger value fits the field and round-trips, so
      /// any port range check is up to the reader of this value.
      /// </summary>
      private uint _game_srv_port = default(uint);
      [pb::ProtoMember(3, IsRequired = false, Name=@"game_srv_port", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint game_srv_port {
        get { return _game_srv_port; }
        set { _game_srv_port = value; }
      }
      
      private string _desc = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string desc {
        get { return _desc; }
        set { _desc = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 礼品码表配置
    /// <summary>
    /// Maps a code string to an award pack number. Nothing here prevents two records with the same
    /// gift_code; any lookup built from a list of these decides which one wins.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"GiftCodeConfig")]
    
    public class GiftCodeConfig : pb::IExtensible {
      private string _gift_code = "";
      [global::System.ComponentModel.DefaultValue("")]
      [pb::ProtoMember(1, IsRequired = false, Name=@"gift_code", DataFormat = pb::DataFormat.Default)]
      public string gift_code {
        get { return _gift_code; }
        set { _gift_code = value; }
      }
      
      /// <summary>
      /// Zero is the declared default and is not written, so a record saved with awardpack_id 0
      /// reads back exactly as one with the field absent.
      /// </summary>
      private uint _awardpack_id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(2, IsRequired = false, Name=@"awardpack_id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint awardpack_id {
        get { return _awardpack_id; }
        set { _awardpack_id = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    
    #region 基础活动化配置
    /// <summary>
    /// The widest record in the file: twenty members with field numbers 1 through 20, mixing
    /// unsigned numbers for type, ordering and counts with strings for names, privileges, level
    /// limits and time windows.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"OperatingActivityConfig")]
    
    public class OperatingActivityConfig : pb::IExtensible {
      private uint _type = default(uint);
      [pb::ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint type {
        get { return _type; }
        set { _type = value; }
      }
      
      private uint _id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      
      /// <summary>
      /// A plain unsigned value; no sorting is applied here, so ordering by it is up to the code
      /// that loads the list.
      /// </summary>
      private uint _sort_queue = default(uint);
      [pb::ProtoMember(3, IsRequired = false, Name=@"sort_queue", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint sort_queue {
        get { return _sort_queue; }
        set { _sort_queue = value; }
      }
      
      private string _name = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      
      private uint _mark = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(5, IsRequired = false, Name=@"mark", DataFormat = pb::DataFormat.TwosComplement)]
      public uint mark {
        get { return _mark; }
        set { _mark = value; }
      }
      
      /// <summary>
      /// Privilege kind and value are both strings, so a numeric privilege value must be parsed by
      /// the caller.
      /// </summary>
      private string _privilege_type = "";
      [pb::ProtoMember(6, IsRequired = false, Name=@"privilege_type", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string privilege_type {
        get { return _privilege_type; }
        set { _privilege_type = value; }
      }
      
      private string _privilege_value = "";
      [pb::ProtoMember(7, IsRequired = false, Name=@"privilege_value", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string privilege_value {
        get { return _privilege_value; }
        set { _privilege_value = value; }
      }
      
      private uint _activate_id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(8, IsRequired = false, Name=@"activate_id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint activate_id {
        get { return _activate_id; }
        set { _activate_id = value; }
      }
      
      private uint _activate_num = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(9, IsRequired = false, Name=@"activate_num", DataFormat = pb::DataFormat.TwosComplement)]
      public uint activate_num {
        get { return _activate_num; }
        set { _activate_num = value; }
      }
      
      /// <summary>
      /// Held as a string, not a number, so comparing it with a player level needs parsing first,
      /// and an empty string is what a missing field reads back as.
      /// </summary>
      private string _limit_level = "";
      [pb::ProtoMember(10, IsRequired = false, Name=@"limit_level", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string limit_level {
        get { return _limit_level; }
        set { _limit_level = value; }
      }
      
      /// <summary>
      /// The show window and the run window (start_time, end_time below) are four separate strings;
      /// nothing here parses them or checks that a start comes before its end.
      /// </summary>
      private string _start_show = "";
      [pb::ProtoMember(11, IsRequired = false, Name=@"start_show", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string start_show {
        get { return _start_show; }
        set { _start_show = value; }
      }
      
      private string _end_show = "";
      [pb::ProtoMember(12, IsRequired = false, Name=@"end_show", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string end_show {
        get { return _end_show; }
        set { _end_show = value; }
      }
      
      private string _start_time = "";
      [pb::ProtoMember(13, IsRequired = false, Name=@"start_time", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string start_time {
        get { return _start_time; }
        set { _start_time = value; }
      }
      
      private string _end_time = "";
      [pb::ProtoMember(14, IsRequired = false, Name=@"end_time", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string end_time {
        get { return _end_time; }
        set { _end_time = value; }
      }
      
      private string _intro = "";
      [pb::ProtoMember(15, IsRequired = false, Name=@"intro", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string intro {
        get { return _intro; }
        set { _intro = value; }
      }
      
      /// <summary>
      /// Field numbers of 16 and above need a two-byte key: (16 &lt;&lt; 3) | 0 = 128, written as
      /// 0x80 0x01. Only the shared name links this value to OperatingActivityScriptConfig.script;
      /// this file does not join the two.
      /// </summary>
      private uint _script = default(uint);
      [pb::ProtoMember(16, IsRequired = false, Name=@"script", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint script {
        get { return _script; }
        set { _script = value; }
      }
      
      private string _question_awardpack = "";
      [pb::ProtoMember(17, IsRequired = false, Name=@"question_awardpack", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string question_awardpack {
        get { return _question_awardpack; }
        set { _question_awardpack = value; }
      }
      
      private string _show_time = "";
      [pb::ProtoMember(18, IsRequired = false, Name=@"show_time", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string show_time {
        get { return _show_time; }
        set { _show_time = value; }
      }
      
      /// <summary>
      /// Free text handed on as is; no format is checked here.
      /// </summary>
      private string _goto_target = "";
      [pb::ProtoMember(19, IsRequired = false, Name=@"goto_target", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string goto_target {
        get { return _goto_target; }
        set { _goto_target = value; }
      }
      
      /// <summary>
      /// Field 20 takes a two-byte key as well: 20 &lt;&lt; 3 = 160, written as 0xA0 0x01.
      /// </summary>
      private uint _tabs = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(20, IsRequired = false, Name=@"tabs", DataFormat = pb::DataFormat.TwosComplement)]
      public uint tabs {
        get { return _tabs; }
        set { _tabs = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 脚本化配置
    /// <summary>
    /// Groups a script number with display text, an image string, a link string and an ordered list
    /// of OperatingActivityInfo items.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"OperatingActivityScriptConfig")]
    
    public class OperatingActivityScriptConfig : pb::IExtensible {
      private uint _script = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"script", DataFormat = pb::DataFormat.TwosComplement)]
      public uint script {
        get { return _script; }
        set { _script = value; }
      }
      
      private string _instruction = "";
      [pb::ProtoMember(2, IsRequired = false, Name=@"instruction", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string instruction {
        get { return _instruction; }
        set { _instruction = value; }
      }
      
      private string _image = "";
      [pb::ProtoMember(3, IsRequired = false, Name=@"image", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string image {
        get { return _image; }
        set { _image = value; }
      }
      
      private string _out_link = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"out_link", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string out_link {
        get { return _out_link; }
        set { _out_link = value; }
      }
      
      /// <summary>
      /// The list is created once and exposed without a setter, so protobuf-net adds decoded items
      /// to this same instance. Merging data into an object that already has items appends to them
      /// rather than replacing them. Three items are written as three separate field-5 entries,
      /// each with key 0x2A, a length and the item's bytes; an empty list writes nothing.
      /// </summary>
      private readonly scg::List<global::telnorix.proto.config.OperatingActivityInfo> _info = new scg::List<global::telnorix.proto.config.OperatingActivityInfo>();
      /// <summary>
      /// A repeated member has no IsRequired or DefaultValue; item order on the wire follows list
      /// order and is kept on reading.
      /// </summary>
      [pb::ProtoMember(5, Name=@"info", DataFormat = pb::DataFormat.Default)]
      public scg::List<global::telnorix.proto.config.OperatingActivityInfo> info {
        get { return _info; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion
    #region 脚本化子项配置
    /// <summary>
    /// One item of a script's info list: a condition number and its requirement string, display and
    /// link strings, counts, an award pack number and supplement settings.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"OperatingActivityInfo")]
    
    public class OperatingActivityInfo : pb::IExtensible {
      private uint _condition_id = default(uint);
      [pb::ProtoMember(1, IsRequired = false, Name=@"condition_id", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint condition_id {
        get { return _condition_id; }
        set { _condition_id = value; }
      }
      
      /// <summary>
      /// The requirement is stored as text, so its format and any numeric parsing are left to the
      /// code that evaluates it.
      /// </summary>
      private string _condition_need = "";
      [pb::ProtoMember(2, IsRequired = false, Name=@"condition_need", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string condition_need {
        get { return _condition_need; }
        set { _condition_need = value; }
      }
      
      private uint _progress_show = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(3, IsRequired = false, Name=@"progress_show", DataFormat = pb::DataFormat.TwosComplement)]
      public uint progress_show {
        get { return _progress_show; }
        set { _progress_show = value; }
      }
      
      private string _link = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"link", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string link {
        get { return _link; }
        set { _link = value; }
      }
      
      private string _txt = "";
      [pb::ProtoMember(5, IsRequired = false, Name=@"txt", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string txt {
        get { return _txt; }
        set { _txt = value; }
      }
      
      /// <summary>
      /// Zero is not written, so a count of 0 and an absent count both read back as 0.
      /// </summary>
      private uint _times = default(uint);
      [pb::ProtoMember(6, IsRequired = false, Name=@"times", DataFormat = pb::DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint times {
        get { return _times; }
        set { _times = value; }
      }
      
      private uint _awardpack_id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(7, IsRequired = false, Name=@"awardpack_id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint awardpack_id {
        get { return _awardpack_id; }
        set { _awardpack_id = value; }
      }
      
      private uint _share = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(8, IsRequired = false, Name=@"share", DataFormat = pb::DataFormat.TwosComplement)]
      public uint share {
        get { return _share; }
        set { _share = value; }
      }
      
      /// <summary>
      /// Kept as a string rather than a bool, so what counts as true is decided by the caller; an
      /// absent field reads back as an empty string.
      /// </summary>
      private string _is_supplement = "";
      [pb::ProtoMember(9, IsRequired = false, Name=@"is_supplement", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string is_supplement {
        get { return _is_supplement; }
        set { _is_supplement = value; }
      }
      
      /// <summary>
      /// The supplement window is two unparsed strings, with no check that the start precedes the
      /// end.
      /// </summary>
      private string _start_supplement = "";
      [pb::ProtoMember(10, IsRequired = false, Name=@"start_supplement", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string start_supplement {
        get { return _start_supplement; }
        set { _start_supplement = value; }
      }
      
      private string _end_supplement = "";
      [pb::ProtoMember(11, IsRequired = false, Name=@"end_supplement", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string end_supplement {
        get { return _end_supplement; }
        set { _end_supplement = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    #endregion


    #region 特殊活动
    /// <summary>
    /// One per-day entry of a special activity: day and period numbers plus a signed adjustment.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"DayDetail")]
    public class DayDetail : pb::IExtensible {
      private uint _day = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = pb::DataFormat.TwosComplement)]
      public uint day {
        get { return _day; }
        set { _day = value; }
      }
      
      private uint _period = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(2, IsRequired = false, Name=@"period", DataFormat = pb::DataFormat.TwosComplement)]
      public uint period {
        get { return _period; }
        set { _period = value; }
      }
      
      /// <summary>
      /// The only signed member in the file. With TwosComplement a negative int is sign-extended to
      /// 64 bits, so add = -1 takes ten bytes after key 0x18 while add = 5 takes one. Switching to
      /// a ZigZag format would shrink negatives but change the bytes, so data already written would
      /// read back as different numbers.
      /// </summary>
      private int _add = default(int);
      [global::System.ComponentModel.DefaultValue(default(int))]
      [pb::ProtoMember(3, IsRequired = false, Name=@"add", DataFormat = pb::DataFormat.TwosComplement)]
      public int add {
        get { return _add; }
        set { _add = value; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    #endregion
    
    #region 特殊活动
    /// <summary>
    /// Describes a special activity: an id, show and run windows as strings, unsigned threshold,
    /// level and show-type numbers, several display strings and a list of DayDetail entries.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"SpecialActivityConfig")]
    public class SpecialActivityConfig : pb::IExtensible {
      private uint _id = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = pb::DataFormat.TwosComplement)]
      public uint id {
        get { return _id; }
        set { _id = value; }
      }
      
      private string _start_show = "";
      [pb::ProtoMember(2, IsRequired = false, Name=@"start_show", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string start_show {
        get { return _start_show; }
        set { _start_show = value; }
      }
      
      private string _end_show = "";
      [pb::ProtoMember(3, IsRequired = false, Name=@"end_show", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string end_show {
        get { return _end_show; }
        set { _end_show = value; }
      }
      
      private string _start_time = "";
      [pb::ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string start_time {
        get { return _start_time; }
        set { _start_time = value; }
      }
      
      private string _end_time = "";
      [pb::ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string end_time {
        get { return _end_time; }
        set { _end_time = value; }
      } 
      
      /// <summary>
      /// Threshold and level are plain unsigned numbers with no range or relation between them
      /// enforced here.
      /// </summary>
      private uint _threshold = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(6, IsRequired = false, Name=@"threshold", DataFormat = pb::DataFormat.TwosComplement)]
      public uint threshold {
        get { return _threshold; }
        set { _threshold = value; }
      }
      
      private uint _level = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = pb::DataFormat.TwosComplement)]
      public uint level {
        get { return _level; }
        set { _level = value; }
      }
      
      /// <summary>
      /// An unsigned selector; no values are defined or checked in this class.
      /// </summary>
      private uint _show_type = default(uint);
      [global::System.ComponentModel.DefaultValue(default(uint))]
      [pb::ProtoMember(8, IsRequired = false, Name=@"show_type", DataFormat = pb::DataFormat.TwosComplement)]
      public uint show_type {
        get { return _show_type; }
        set { _show_type = value; }
      }
      
      /// <summary>
      /// Icon, name, background and the other display members that follow are free text, passed on
      /// without any check.
      /// </summary>
      private string _enter_icon = "";
      [pb::ProtoMember(9, IsRequired = false, Name=@"enter_icon", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enter_icon {
        get { return _enter_icon; }
        set { _enter_icon = value; }
      }
      
      private string _enter_name = "";
      [pb::ProtoMember(10, IsRequired = false, Name=@"enter_name", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enter_name {
        get { return _enter_name; }
        set { _enter_name = value; }
      }
      
      private string _background = "";
      [pb::ProtoMember(11, IsRequired = false, Name=@"background", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string background {
        get { return _background; }
        set { _background = value; }
      }
      
      private string _rank_name = "";
      [pb::ProtoMember(12, IsRequired = false, Name=@"rank_name", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string rank_name {
        get { return _rank_name; }
        set { _rank_name = value; }
      }
      
      private string _title = "";
      [pb::ProtoMember(13, IsRequired = false, Name=@"title", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string title {
        get { return _title; }
        set { _title = value; }
      }
      
      private string _desc = "";
      [pb::ProtoMember(14, IsRequired = false, Name=@"desc", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string desc {
        get { return _desc; }
        set { _desc = value; }
      }
      
      private string _default_icon = "";
      [pb::ProtoMember(15, IsRequired = false, Name=@"default_icon", DataFormat = pb::DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string default_icon {
        get { return _default_icon; }
        set { _default_icon = value; }
      }
      
      /// <summary>
      /// Field 16 of wire type 2 needs the key (16 &lt;&lt; 3) | 2 = 130, written as 0x82 0x01.
      /// Each DayDetail becomes a length-prefixed message: day 1, period 2, add 0 gives the body
      /// 0x08 0x01 0x10 0x02 (add equals its default and is skipped), so the entry is 0x82 0x01
      /// 0x04 followed by those four bytes.
      /// </summary>
      private readonly scg::List<global::telnorix.proto.config.DayDetail> _day_detail = new scg::List<global::telnorix.proto.config.DayDetail>();
      /// <summary>
      /// As with the info list above, the getter has no setter, so decoded entries are appended to
      /// the existing list, and merging into a loaded object adds entries rather than replacing
      /// them.
      /// </summary>
      [pb::ProtoMember(16, Name=@"day_detail", DataFormat = pb::DataFormat.Default)]
      public scg::List<global::telnorix.proto.config.DayDetail> day_detail {
        get { return _day_detail; }
      }
      private pb::IExtension extensionObject;
    
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    #endregion

}

#endregion Designer generated code
