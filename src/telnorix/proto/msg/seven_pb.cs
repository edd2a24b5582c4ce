#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    /// The contract Name sets the message name protobuf-net uses, for example when it emits a
    /// schema. Serializable separately allows the .NET serialization APIs to handle the same
    /// object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleInfoCore")]
    public class RoleInfoCore : global::ProtoBuf.IExtensible
    {
        public RoleInfoCore() {}

        /// <summary>
        /// Each scalar below pairs a private backing field with a property. IsRequired=false plus
        /// DefaultValue(0) means a value of 0 is left off the wire, and a reader that finds no
        /// field keeps the field initializer's 0. So grade=0 and a missing grade look the same to
        /// the receiver.
        /// </summary>
        private uint _id;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint: 1 takes one byte, 300 takes two bytes,
        /// and values of 2^28 or more take five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Repeated fields are get-only and readonly: protobuf-net fills the existing list through
        /// the getter rather than replacing it. Each element is written as its own tagged entry, so
        /// an empty list adds no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.SkillSlotProto> _skill_slot_info = new global::System.Collections.Generic.List<global::telnorix.proto.msg.SkillSlotProto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"skill_slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::telnorix.proto.msg.SkillSlotProto> skill_slot_info => _skill_slot_info;

        private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.FashionSlotProto> _fashion_slot_info = new global::System.Collections.Generic.List<global::telnorix.proto.msg.FashionSlotProto>();
        [global::ProtoBuf.ProtoMember(8, Name=@"fashion_slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::telnorix.proto.msg.FashionSlotProto> fashion_slot_info => _fashion_slot_info;

        /// <summary>
        /// Tag numbers here jump (1, 6, 8, 9, 11, 16, ...); only the numbers matter for decoding,
        /// and gaps are legal.
        /// </summary>
        private uint _index;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Optional strings start as string.Empty to match DefaultValue(""), so an empty acc_id is
        /// omitted on write and stays empty when absent on read.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// Tag 16 is the first tag in this class whose field key needs two bytes: (16 &lt;&lt; 3) |
        /// 0 = 128, which is above the one-byte varint limit of 127.
        /// </summary>
        private uint _badge_book_id;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"badge_book_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint badge_book_id
        {
            get { return _badge_book_id; }
            set { _badge_book_id = value; }
        }
        /// <summary>
        /// Carried as a uint rather than a bool, so any non-zero value can be sent; 0 is the
        /// omitted default.
        /// </summary>
        private uint _is_show_fashion;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"is_show_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_show_fashion
        {
            get { return _is_show_fashion; }
            set { _is_show_fashion = value; }
        }
        private uint _grade;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// A nested message list uses length-delimited wire type 2. With tag 30 the key is (30
        /// &lt;&lt; 3) | 2 = 242, so each element costs two key bytes plus a length prefix plus its
        /// own body.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::telnorix.proto.msg.GoalShowSlotProto> _goal_show_slot_info = new global::System.Collections.Generic.List<global::telnorix.proto.msg.GoalShowSlotProto>();
        [global::ProtoBuf.ProtoMember(30, Name=@"goal_show_slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::telnorix.proto.msg.GoalShowSlotProto> goal_show_slot_info => _goal_show_slot_info;

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this through the interface. With createIfMissing true it creates the
        /// store on first use; with false it can return null when nothing unknown has been read, so
        /// no store is allocated for messages without extra fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same optional-uint pattern as RoleInfoCore but numbers its fields 1 to 3, so its
    /// index and grade sit on different tags from RoleInfoCore's 9 and 23 and the two messages are
    /// not wire-compatible.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NpcRoleInfo")]
    public class NpcRoleInfo : global::ProtoBuf.IExtensible
    {
        public NpcRoleInfo() {}

        private uint _npc_role_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npc_role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_role_id
        {
            get { return _npc_role_id; }
            set { _npc_role_id = value; }
        }
        private uint _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        private uint _grade;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response message whose result tag is always written, while the optional fields after it are
    /// only sent when non-zero or non-empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameBeginResp")]
    public class GameBeginResp : global::ProtoBuf.IExtensible
    {
        public GameBeginResp() {}

        /// <summary>
        /// IsRequired=true and no DefaultValue, so result is written even when it is 0. A receiver
        /// can therefore tell a sent 0 apart from a missing field.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Tag 15 still fits a one-byte key: (15 &lt;&lt; 3) | 0 = 120. Tag 19 below needs two
        /// bytes.
        /// </summary>
        private uint _enable_sync_check;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"enable_sync_check", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enable_sync_check
        {
            get { return _enable_sync_check; }
            set { _enable_sync_check = value; }
        }
        /// <summary>
        /// Stays 0 and off the wire unless set, so a reader cannot tell "not sent" from an explicit
        /// 0.
        /// </summary>
        private uint _sync_check_interval;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"sync_check_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sync_check_interval
        {
            get { return _sync_check_interval; }
            set { _sync_check_interval = value; }
        }
        /// <summary>
        /// Uses tag 20 with an empty-string default, unlike the required room_id in
        /// MatchReplayResult.
        /// </summary>
        private string _room_id = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs one required match_data message with an ordered list of FrameInfo records. Frames are
    /// written and read back in list order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MatchReplayData")]
    public class MatchReplayData : global::ProtoBuf.IExtensible
    {
        public MatchReplayData() {}
        
        /// <summary>
        /// Required message field with no initializer, so it is null until assigned or read from
        /// the wire. The serializer treats it as mandatory, not as an omittable default.
        /// </summary>
        private MatchDetailData _match_data;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MatchDetailData match_data
        {
            get { return _match_data; }
            set { _match_data = value; }
        }
        /// <summary>
        /// List order is kept on the wire, and a reader appends frames in the order it decodes
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FrameInfo> _frames = new global::System.Collections.Generic.List<FrameInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FrameInfo> frames => _frames;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// error is optional with an empty default, but room_id, match_type and league_type are
    /// required and so are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MatchReplayResult")]
    public class MatchReplayResult : global::ProtoBuf.IExtensible
    {
        public MatchReplayResult() {}

        /// <summary>
        /// An empty error string is never serialized, so a reader sees "" both when no error was
        /// sent and when an empty one was.
        /// </summary>
        private string _error = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Unlike the optional strings in this file, this required string has no initializer and
        /// starts as null on a new instance.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// An enum with TwosComplement is written as a varint of its underlying integer value, so
        /// the numbers assigned in MatchType, not the member names, form the wire contract.
        /// </summary>
        private MatchType _match_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        private LeagueType _league_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        /// <summary>
        /// Optional nested message with a null default: when team_data is null no bytes are written
        /// for tag 5, and after a read it stays null if the field was absent.
        /// </summary>
        private TeamMatchData _team_data;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"team_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeamMatchData team_data
        {
            get { return _team_data; }
            set { _team_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One record per frame number, with two parallel-typed uint lists. Both lists are repeated,
    /// not packed, since IsPacked is not set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FrameInfo")]
    public class FrameInfo : global::ProtoBuf.IExtensible
    {
        public FrameInfo() {}

        /// <summary>
        /// A frame_num of 0 is the default and is not written, so a frame record for frame 0
        /// carries only its lists.
        /// </summary>
        private uint _frame_num;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frame_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint frame_num
        {
            get { return _frame_num; }
            set { _frame_num = value; }
        }
        /// <summary>
        /// Each element gets its own key byte (2 &lt;&lt; 3) | 0 = 16 and then a varint, so inputs
        /// [1, 2, 3] take 6 bytes on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _inputs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"inputs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> inputs => _inputs;

        /// <summary>
        /// Uses the same unpacked layout as inputs but on tag 3. The two lists are encoded
        /// independently, so the code does nothing to keep their lengths equal.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _client_states = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name=@"client_states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> client_states => _client_states;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only a list of FrameInfo on tag 1. It shares the element type with MatchReplayData but
    /// puts it on a different tag, with no match_data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayFrame")]
    public class PlayFrame : global::ProtoBuf.IExtensible
    {
        public PlayFrame() {}
        
        private readonly global::System.Collections.Generic.List<FrameInfo> _frames = new global::System.Collections.Generic.List<FrameInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FrameInfo> frames => _frames;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Per-player entry inside TeamMatchData.player_data: acc_id and exit_type are required, and
    /// role_data is an optional nested message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerMatchData")]
    public class PlayerMatchData : global::ProtoBuf.IExtensible
    {
        public PlayerMatchData() {}

        /// <summary>
        /// Required string with no initializer, so it is null until set; the optional acc_id in
        /// RoleInfoCore starts as "" instead.
        /// </summary>
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// Required enum, always written as a varint of its numeric value even when that value is
        /// 0.
        /// </summary>
        private ExitMatchType _exit_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ExitMatchType exit_type
        {
            get { return _exit_type; }
            set { _exit_type = value; }
        }
        /// <summary>
        /// Null by default and skipped on write when null. Note that its type is MatchRoleData, not
        /// the RoleMatchData class below.
        /// </summary>
        private MatchRoleData _role_data;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MatchRoleData role_data
        {
            get { return _role_data; }
            set { _role_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A flat set of optional uint counters on tags 1 to 10, each omitted when 0, so a message
    /// where every counter is 0 serializes to zero bytes apart from any extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleMatchData")]
    public class RoleMatchData : global::ProtoBuf.IExtensible
    {
        public RoleMatchData() {}

        private uint _role_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// The score counters are separate fields on tags 2 to 5. Nothing here computes score_total
        /// from the others or checks that it matches them.
        /// </summary>
        private uint _score_near;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score_near", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_near
        {
            get { return _score_near; }
            set { _score_near = value; }
        }
        private uint _score_middle;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score_middle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_middle
        {
            get { return _score_middle; }
            set { _score_middle = value; }
        }
        private uint _score_far;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score_far", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_far
        {
            get { return _score_far; }
            set { _score_far = value; }
        }
        /// <summary>
        /// Like the other counters, an unset total reads back as 0 rather than as missing.
        /// </summary>
        private uint _score_total;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_total
        {
            get { return _score_total; }
            set { _score_total = value; }
        }
        private uint _rebound;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rebound
        {
            get { return _rebound; }
            set { _rebound = value; }
        }
        private uint _block;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint block
        {
            get { return _block; }
            set { _block = value; }
        }
        private uint _assist;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint assist
        {
            get { return _assist; }
            set { _assist = value; }
        }
        private uint _steal;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint steal
        {
            get { return _steal; }
            set { _steal = value; }
        }
        private uint _skill_use;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skill_use", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill_use
        {
            get { return _skill_use; }
            set { _skill_use = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Team-level message: optional uint fields plus a player_data list, nested inside
    /// MatchReplayResult.team_data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TeamMatchData")]
    public class TeamMatchData : global::ProtoBuf.IExtensible
    {
        public TeamMatchData() {}

        private uint _race_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"race_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint race_time
        {
            get { return _race_time; }
            set { _race_time = value; }
        }
        /// <summary>
        /// One PlayerMatchData per list entry, each written as a length-delimited element on tag 2,
        /// in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerMatchData> _player_data = new global::System.Collections.Generic.List<PlayerMatchData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerMatchData> player_data => _player_data;

        /// <summary>
        /// Each score field is independent and is omitted when 0, so a 0-0 result puts no score
        /// fields on the wire.
        /// </summary>
        private uint _home_score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_score
        {
            get { return _home_score; }
            set { _home_score = value; }
        }
        private uint _away_score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_score
        {
            get { return _away_score; }
            set { _away_score = value; }
        }
        private uint _extra_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extra_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extra_time
        {
            get { return _extra_time; }
            set { _extra_time = value; }
        }
        /// <summary>
        /// The short scores sit on tags 6 and 7 beside the main scores on 3 and 4. Nothing here
        /// derives one pair from the other.
        /// </summary>
        private uint _home_short_score;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"home_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_short_score
        {
            get { return _home_short_score; }
            set { _home_short_score = value; }
        }
        private uint _away_short_score;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"away_short_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_short_score
        {
            get { return _away_short_score; }
            set { _away_short_score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
