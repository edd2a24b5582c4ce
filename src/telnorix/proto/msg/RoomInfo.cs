/*
 * Defines the protobuf-net contract for a room snapshot and the per-member data nested inside it.
 * RoomInfo holds a required string id, a master_acc_id string, a scene id, and two lists of
 * RoomMemberInfo, one for the home side and one for the away side. Each RoomMemberInfo gives a
 * position, state, role id and step counters, and may embed a UserInfo, an NpcInfo, both or
 * neither as sub-messages. UserInfo carries profile strings, rating counters and two repeated
 * fields; NpcInfo carries a small set of NPC fields. protobuf-net walks these classes by field tag
 * when it encodes and decodes the nested messages.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace telnorix.proto.msg {

  #region Messages
  /// <summary>
  /// Every scalar here is optional. A uint of 0 or an empty string matches its default, is skipped
  /// on write, and comes back as that same default on read, so a sparse profile encodes only the
  /// fields that were set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
  [global::System.Serializable]
  public class UserInfo : global::ProtoBuf.IExtensible {
    public UserInfo() {}

    private string _acc_id = @"";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string acc_id {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    private string _name = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private uint _sex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sex {
      get { return _sex; }
      set { _sex = value; }
    }

    private string _icon = @"";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _icon_frame = @"";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon_frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string icon_frame {
      get { return _icon_frame; }
      set { _icon_frame = value; }
    }

    private uint _plat_id;
    /// <summary>
    /// plat_id (tag 6) and platfrom (tag 22) are distinct fields with distinct tags; setting one
    /// leaves the other unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint plat_id {
      get { return _plat_id; }
      set { _plat_id = value; }
    }

    private string _open_id = @"";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string open_id {
      get { return _open_id; }
      set { _open_id = value; }
    }

    private string _ip_addr = @"";
    /// <summary>
    /// ip_addr is a plain string; nothing in this class checks its format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ip_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string ip_addr {
      get { return _ip_addr; }
      set { _ip_addr = value; }
    }

    private uint _level;
    /// <summary>
    /// level through vip_level (tags 9 to 19) are varint uints whose encoded size grows with the
    /// value: 100 takes one byte after the tag, 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }

    private uint _score;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint score {
      get { return _score; }
      set { _score = value; }
    }

    private uint _grade;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint grade {
      get { return _grade; }
      set { _grade = value; }
    }

    private uint _win_streak;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"win_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint win_streak {
      get { return _win_streak; }
      set { _win_streak = value; }
    }

    private uint _lose_streak;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lose_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint lose_streak {
      get { return _lose_streak; }
      set { _lose_streak = value; }
    }

    private uint _reality_grade;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"reality_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint reality_grade {
      get { return _reality_grade; }
      set { _reality_grade = value; }
    }

    private uint _is_star;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint is_star {
      get { return _is_star; }
      set { _is_star = value; }
    }

    private uint _lose_times;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lose_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint lose_times {
      get { return _lose_times; }
      set { _lose_times = value; }
    }

    private uint _race_times;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint race_times {
      get { return _race_times; }
      set { _race_times = value; }
    }

    private uint _big_grade;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"big_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint big_grade {
      get { return _big_grade; }
      set { _big_grade = value; }
    }

    private uint _vip_level;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint vip_level {
      get { return _vip_level; }
      set { _vip_level = value; }
    }

    private readonly scg::List<uint> _pre_positions = new scg::List<uint>();
    /// <summary>
    /// Repeated uint with no IsPacked setting, so each element is written as its own tag-20 varint;
    /// the list {1, 2, 3} becomes three separate tag/value pairs. The list is readonly and created
    /// up front, so protobuf-net appends decoded elements to it, and callers fill it with Add
    /// rather than assignment.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"pre_positions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> pre_positions {
      get { return _pre_positions; }
    }

    private uint _corps_id;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint corps_id {
      get { return _corps_id; }
      set { _corps_id = value; }
    }

    private uint _platfrom;
    /// <summary>
    /// Spelled platfrom on the wire as well as in code; the Name on this attribute is what
    /// schema-aware tools match against.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint platfrom {
      get { return _platfrom; }
      set { _platfrom = value; }
    }

    private string _clientVersion = @"";
    /// <summary>
    /// clientVersion and resVersion are carried as opaque strings; this class never parses or
    /// compares them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string clientVersion {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }

    private string _resVersion = @"";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"resVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string resVersion {
      get { return _resVersion; }
      set { _resVersion = value; }
    }

    private readonly scg::List<RoleExInfo> _role_id_list = new scg::List<RoleExInfo>();
    /// <summary>
    /// Repeated RoleExInfo sub-messages at tag 25, each written as its own length-delimited entry.
    /// Like pre_positions, the list is readonly, non-null from construction, and starts empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<RoleExInfo> role_id_list {
      get { return _role_id_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Retains unknown tags from a newer schema so that re-encoding a decoded profile keeps them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// NPC description with an id, a name, an occupation enum and a numeric icon. npc_icon is a uint,
  /// whereas UserInfo.icon is a string.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcInfo")]
  [global::System.Serializable]
  public class NpcInfo : global::ProtoBuf.IExtensible {
    public NpcInfo() {}

    private uint _npc_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint npc_id {
      get { return _npc_id; }
      set { _npc_id = value; }
    }

    private string _npc_name = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string npc_name {
      get { return _npc_name; }
      set { _npc_name = value; }
    }

    /// <summary>
    /// robot_occup starts at RRO_PF, which is also its default. An absent tag 3 therefore decodes
    /// to RRO_PF, and setting RRO_PF writes nothing.
    /// </summary>
    private RoomRobotOccup _robot_occup = RoomRobotOccup.RRO_PF;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"robot_occup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(RoomRobotOccup.RRO_PF)]
    public RoomRobotOccup robot_occup {
      get { return _robot_occup; }
      set { _robot_occup = value; }
    }

    private uint _npc_icon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint npc_icon {
      get { return _npc_icon; }
      set { _npc_icon = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// One member entry in a room. pos, state and role_id describe the entry, and the nested
  /// user_info and npc_info sub-messages at tags 5 and 6 carry profile data.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RoomMemberInfo")]
  [global::System.Serializable]
  public class RoomMemberInfo : global::ProtoBuf.IExtensible {
    public RoomMemberInfo() {}

    private uint _pos;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private RoomUserState _state;
    /// <summary>
    /// state is written only when it differs from RUS_NONE; an entry holding RUS_NONE has no tag 2
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(RoomUserState.RUS_NONE)]
    public RoomUserState state {
      get { return _state; }
      set { _state = value; }
    }

    private uint _role_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint role_id {
      get { return _role_id; }
      set { _role_id = value; }
    }

    private uint _npc_flag;
    /// <summary>
    /// npc_flag is a separate uint. This class does not tie it to which of user_info or npc_info is
    /// set, so either nested field can be present or absent whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint npc_flag {
      get { return _npc_flag; }
      set { _npc_flag = value; }
    }

    private global::telnorix.proto.msg.UserInfo _user_info = null;
    /// <summary>
    /// user_info defaults to null, and a null sub-message is left out on write. After decoding it
    /// stays null unless tag 5 was present, so readers must null-check it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::telnorix.proto.msg.UserInfo user_info {
      get { return _user_info; }
      set { _user_info = value; }
    }

    private global::telnorix.proto.msg.NpcInfo _npc_info = null;
    /// <summary>
    /// Same rule as user_info: npc_info is null unless tag 6 was present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npc_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::telnorix.proto.msg.NpcInfo npc_info {
      get { return _npc_info; }
      set { _npc_info = value; }
    }

    private uint _select_step;
    /// <summary>
    /// select_step, confirm_step and confirm_time are plain uints with 0 as the omitted default; no
    /// range or ordering between them is enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"select_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint select_step {
      get { return _select_step; }
      set { _select_step = value; }
    }

    private uint _confirm_step;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"confirm_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint confirm_step {
      get { return _confirm_step; }
      set { _confirm_step = value; }
    }

    private uint _confirm_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"confirm_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint confirm_time {
      get { return _confirm_time; }
      set { _confirm_time = value; }
    }

    private uint _grade;
    /// <summary>
    /// This grade belongs to the member entry and is stored and sent apart from the grade at tag 11
    /// inside the nested UserInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint grade {
      get { return _grade; }
      set { _grade = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Top-level room snapshot: id is its only required field, and the rest are optional or repeated.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RoomInfo")]
  [global::System.Serializable]
  public class RoomInfo : global::ProtoBuf.IExtensible {
    public RoomInfo() {}

    private string _id;
    /// <summary>
    /// Required, with no initializer, so a new RoomInfo starts with id null, unlike the other
    /// strings here, which start empty. An empty id is still written as tag 1 with length 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id; }
      set { _id = value; }
    }

    private string _master_acc_id = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"master_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(@"")]
    public string master_acc_id {
      get { return _master_acc_id; }
      set { _master_acc_id = value; }
    }

    private uint _scene_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint scene_id {
      get { return _scene_id; }
      set { _scene_id = value; }
    }

    private readonly scg::List<RoomMemberInfo> _home_info = new scg::List<RoomMemberInfo>();
    /// <summary>
    /// home_info and away_info are separate repeated RoomMemberInfo lists. Each entry is one
    /// length-delimited sub-message, and order within a list is kept through encoding. Both lists
    /// are readonly and created empty, so code fills them with Add, and decoding appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"home_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<RoomMemberInfo> home_info {
      get { return _home_info; }
    }

    private readonly scg::List<RoomMemberInfo> _away_info = new scg::List<RoomMemberInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"away_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<RoomMemberInfo> away_info {
      get { return _away_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#pragma warning restore CS1591, CS0612, CS3021
#endregion
