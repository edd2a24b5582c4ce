/*
 * Defines protobuf-net message contracts for a room and match flow: a room action reply, room
 * roster and exit notices, a single-character state broadcast, appointment request, reply and end
 * notice, and several messages that carry user, room, match and league data for starting a new
 * room again. Each class only holds data, and a serializer reads and writes it through its
 * ProtoMember attributes. The tag numbers, not the property names or the order of declarations,
 * form the wire contract shared with peers. protobuf-net leaves out an optional member when it
 * equals its DefaultValue attribute, writes IsRequired members every time, and fills the read-only
 * repeated lists in place. Every class keeps an extension object so fields it has no member for
 * are kept when a message is read and written again.
 */
namespace telnorix.proto.msg
{
    /// <summary>
    /// Carries a result code and action type, both required, plus four nullable sub-action messages
    /// (robot, position, kick, scene) on tags 7 to 10. Nothing here ties a sub-action to the type
    /// value, so a reader must null-check each one rather than assume the one matching the type is
    /// present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomActionResp")]
    public class RoomActionResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds an instance through this parameterless constructor and then sets
        /// members from the wire. The field initializers run first, so any optional field absent
        /// from the input keeps its initial value.
        /// </summary>
        public RoomActionResp() {}

        /// <summary>
        /// Null until set. With DefaultValue(null), a null nested message is not written, and after
        /// reading a message without tag 1 it stays null.
        /// </summary>
        private telnorix.proto.msg.UserInfo _user_info = null;
        /// <summary>
        /// This field has no initializer, so a new instance holds 0. Because tag 2 is required,
        /// that 0 is still written when the caller never assigns a result.
        /// </summary>
        private uint _result;
        /// <summary>
        /// A required enum with no initializer starts at the enum's zero value and is sent as that
        /// value unless assigned. The same holds for _match_type and _league_type below.
        /// </summary>
        private telnorix.proto.msg.RoomActionType _type;
        private string _room_id = string.Empty;
        private telnorix.proto.msg.MatchType _match_type;
        private telnorix.proto.msg.LeagueType _league_type;
        private telnorix.proto.msg.RoomRobotAction _robot_action = null;
        private telnorix.proto.msg.RoomPostionAction _pos_action = null;
        private telnorix.proto.msg.RoomKickAction _kick_action = null;
        private telnorix.proto.msg.RoomSceneAction _scene_action = null;
        /// <summary>
        /// Optional and omitted when 0. A match_id of 0 and a missing match_id both read back as 0,
        /// so receivers cannot tell them apart.
        /// </summary>
        private uint _match_id = default(uint);
        private uint _remain_time = default(uint);
        /// <summary>
        /// Starts at RIS_OTHER, the same value as the DefaultValue attribute on invite_source. A
        /// new instance therefore omits tag 13 until another source is set. If the initializer and
        /// the attribute ever differ, a fresh instance would send its initial value instead of
        /// omitting it.
        /// </summary>
        private telnorix.proto.msg.RoomInviteSource _invite_source = telnorix.proto.msg.RoomInviteSource.RIS_OTHER;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        /// <summary>
        /// TwosComplement writes the uint as a plain varint, so a result below 128 takes one byte
        /// after the tag. Changing the tag number or the format breaks decoding for peers built on
        /// the old schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.RoomActionType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Optional string. An empty room_id equals the DefaultValue and is not sent, so a receiver
        /// reads it back as the empty initial value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        /// <summary>
        /// Each sub-action is a separate optional nested message. Setting several at once writes
        /// all of them, because this class does not enforce that only one is present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"robot_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.RoomRobotAction robot_action
        {
            get { return _robot_action; }
            set { _robot_action = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pos_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.RoomPostionAction pos_action
        {
            get { return _pos_action; }
            set { _pos_action = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"kick_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.RoomKickAction kick_action
        {
            get { return _kick_action; }
            set { _kick_action = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scene_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.RoomSceneAction scene_action
        {
            get { return _scene_action; }
            set { _scene_action = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint match_id
        {
            get { return _match_id; }
            set { _match_id = value; }
        }
        /// <summary>
        /// Omitted when 0, so a receiver cannot tell a sent 0 from a field the sender never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint remain_time
        {
            get { return _remain_time; }
            set { _remain_time = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(telnorix.proto.msg.RoomInviteSource.RIS_OTHER)]
        public telnorix.proto.msg.RoomInviteSource invite_source
        {
            get { return _invite_source; }
            set { _invite_source = value; }
        }
        /// <summary>
        /// Stores fields read from the wire that this contract has no member for. It stays null
        /// until protobuf-net requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly so it stays off the public surface. Extensible.GetExtensionObject
        /// creates the store only when createIfMissing is true and writes it back through the ref,
        /// so later calls reuse the same object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Room roster notice: a master account id, a scene id, members split into home and away lists,
    /// and an optional flag word.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyRoomUser")]
    public class NotifyRoomUser : global::ProtoBuf.IExtensible
    {
        public NotifyRoomUser() {}

        private string _master_acc_id = string.Empty;
        /// <summary>
        /// No initializer, but the field's zero matches DefaultValue(default(uint)) on scene_id, so
        /// an unset scene_id is omitted on the wire.
        /// </summary>
        private uint _scene_id;
        /// <summary>
        /// Readonly and created inline, so the getter never returns null. protobuf-net adds decoded
        /// entries to this list, so reading into an instance that already holds entries appends to
        /// them rather than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo> _home_info = new System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo>();
        private readonly System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo> _away_info = new System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo>();
        private uint _flag = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"master_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string master_acc_id
        {
            get { return _master_acc_id; }
            set { _master_acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }
        /// <summary>
        /// Repeated field with no IsRequired or DefaultValue. Each entry is written in list order
        /// under tag 3, and an empty list writes nothing, so a receiver sees an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"home_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo> home_info
        {
            get { return _home_info; }
        }

        /// <summary>
        /// Same handling as home_info on tag 4. A member can be placed in both lists, because
        /// nothing here checks for duplicates across them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"away_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<telnorix.proto.msg.RoomMemberInfo> away_info
        {
            get { return _away_info; }
        }

        /// <summary>
        /// Optional uint flag, omitted when 0. The class gives no meaning to its bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Exit notice: the leaving account, the master account and the league type. All three are
    /// optional, so an empty message decodes to two empty strings and LT_NONE.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyRoomUserExit")]
    public class NotifyRoomUserExit : global::ProtoBuf.IExtensible
    {
        public NotifyRoomUserExit() {}

        private string _exit_acc_id = string.Empty;
        private string _master_acc_id = string.Empty;
        private telnorix.proto.msg.LeagueType _league_type = LeagueType.LT_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exit_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string exit_acc_id
        {
            get { return _exit_acc_id; }
            set { _exit_acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"master_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string master_acc_id
        {
            get { return _master_acc_id; }
            set { _master_acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a single required account id and nothing else besides the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyUserReturn")]
    public class NotifyUserReturn : global::ProtoBuf.IExtensible
    {
        public NotifyUserReturn() {}

        /// <summary>
        /// Unlike the optional strings in the other classes, this one has no initializer and starts
        /// as null. Code reading a freshly built instance must allow for null.
        /// </summary>
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Snapshot of one character's state. acc_id, char_id, eState, eStateType and withBall on tags
    /// 1 to 5 are required and always written. The timing, position and orientation members on tags
    /// 6 to 10 are optional and skipped when zero or null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BroadcastSelfInfo")]
    public class BroadcastSelfInfo : global::ProtoBuf.IExtensible
    {
        public BroadcastSelfInfo() {}

        private string _acc_id;
        private uint _char_id;
        private telnorix.proto.msg.CharacterState _eState;
        private telnorix.proto.msg.AnimType _eStateType;
        /// <summary>
        /// Required uint with no initializer, so an unassigned value goes out as 0.
        /// </summary>
        private uint _withBall;
        /// <summary>
        /// Optional double that starts at 0.0 and equals its DefaultValue. A time of exactly 0.0 is
        /// never sent, and the receiver reads it as 0.0. ballTime and rotate behave the same way.
        /// </summary>
        private double _actionTime = default(double);
        private double _ballTime = default(double);
        /// <summary>
        /// Optional nested vector. It is omitted while null, so a receiver must null-check pos
        /// before reading coordinates.
        /// </summary>
        private telnorix.proto.msg.SVector3 _pos = null;
        /// <summary>
        /// Optional uint, omitted when 0. It sits on tag 9 and is separate from the double rotate
        /// on tag 10.
        /// </summary>
        private uint _dir = default(uint);
        private double _rotate = default(double);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint char_id
        {
            get { return _char_id; }
            set { _char_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"eState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.CharacterState eState
        {
            get { return _eState; }
            set { _eState = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"eStateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.AnimType eStateType
        {
            get { return _eStateType; }
            set { _eStateType = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"withBall", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint withBall
        {
            get { return _withBall; }
            set { _withBall = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"actionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double actionTime
        {
            get { return _actionTime; }
            set { _actionTime = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ballTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double ballTime
        {
            get { return _ballTime; }
            set { _ballTime = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.SVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rotate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rotate
        {
            get { return _rotate; }
            set { _rotate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Appointment request. type, league_type and match_type are required, while user_info and
    /// state are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AppointmentOperationReq")]
    public class AppointmentOperationReq : global::ProtoBuf.IExtensible
    {
        public AppointmentOperationReq() {}

        private telnorix.proto.msg.AppointmentOperationType _type;
        private telnorix.proto.msg.UserInfo _user_info = null;
        private telnorix.proto.msg.LeagueType _league_type;
        private telnorix.proto.msg.MatchType _match_type;
        /// <summary>
        /// Optional state, omitted when 0. A receiver reads a missing state as 0.
        /// </summary>
        private uint _state = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.AppointmentOperationType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the request's member names but shifts the tags: result takes tag 2, so user_info moves
    /// to 3, league_type to 4, match_type to 5 and state to 6. Bytes written as one of these two
    /// types cannot be read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AppointmentOperationResp")]
    public class AppointmentOperationResp : global::ProtoBuf.IExtensible
    {
        public AppointmentOperationResp() {}

        private telnorix.proto.msg.AppointmentOperationType _type;
        /// <summary>
        /// Optional here, unlike the required result in RoomActionResp. A result of 0 is therefore
        /// not written, and a receiver reads 0 whether or not it was sent.
        /// </summary>
        private uint _result = default(uint);
        private telnorix.proto.msg.UserInfo _user_info = null;
        private telnorix.proto.msg.LeagueType _league_type;
        private telnorix.proto.msg.MatchType _match_type;
        private uint _state = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.AppointmentOperationType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// End-of-appointment notice with a required type and a repeated list of user records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyAppointmentOver")]
    public class NotifyAppointmentOver : global::ProtoBuf.IExtensible
    {
        public NotifyAppointmentOver() {}

        private telnorix.proto.msg.AppointmentOperationType _type;
        /// <summary>
        /// Readonly list that is never null. Each UserInfo is written as its own tag 2 entry in
        /// list order, and an empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<telnorix.proto.msg.UserInfo> _user_info = new System.Collections.Generic.List<telnorix.proto.msg.UserInfo>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.AppointmentOperationType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<telnorix.proto.msg.UserInfo> user_info
        {
            get { return _user_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Every member is optional. The three mode-specific nested requests on tags 5 to 7 (regular,
    /// qualifying, week) are independent nullable messages, and any that stay null are omitted.
    /// Role entries go in the repeated role_id_list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AgainNewRoomReq")]
    public class AgainNewRoomReq : global::ProtoBuf.IExtensible
    {
        public AgainNewRoomReq() {}

        private string _acc_id = string.Empty;
        private uint _plat_id = default(uint);
        private telnorix.proto.msg.MatchType _match_type = MatchType.MT_NONE;
        private telnorix.proto.msg.LeagueType _league_type = LeagueType.LT_NONE;
        /// <summary>
        /// Null until a caller sets it. Nothing in the class ties which of regular, qualifying or
        /// week is set to match_type.
        /// </summary>
        private telnorix.proto.msg.RegularMatchReq _regular = null;
        private telnorix.proto.msg.QualifyingMatchReq _qualifying = null;
        private telnorix.proto.msg.WeekMatchReq _week = null;
        private telnorix.proto.msg.UserInfo _user_info = null;
        /// <summary>
        /// Readonly list created inline, so callers add role entries to it directly rather than
        /// assigning a new list.
        /// </summary>
        private readonly System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> _role_id_list = new System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"regular", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.RegularMatchReq regular
        {
            get { return _regular; }
            set { _regular = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qualifying", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.QualifyingMatchReq qualifying
        {
            get { return _qualifying; }
            set { _qualifying = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"week", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.WeekMatchReq week
        {
            get { return _week; }
            set { _week = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        [global::ProtoBuf.ProtoMember(9, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> role_id_list
        {
            get { return _role_id_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply carrying a result, match and league types, and a name. All are optional and omitted at
    /// their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AgainNewRoomResp")]
    public class AgainNewRoomResp : global::ProtoBuf.IExtensible
    {
        public AgainNewRoomResp() {}

        private uint _result = default(uint);
        /// <summary>
        /// Declared second, but its property uses tag 4. The wire order follows tag numbers, so
        /// moving declarations has no effect on compatibility, while changing tags does.
        /// </summary>
        private string _name = string.Empty;
        private telnorix.proto.msg.MatchType _match_type = MatchType.MT_NONE;
        private telnorix.proto.msg.LeagueType _league_type = LeagueType.LT_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries an account id, a name, a platform id, a room id and the match and league types. All
    /// six are optional, with empty string, 0 and NONE defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyAgainNewRoom")]
    public class NotifyAgainNewRoom : global::ProtoBuf.IExtensible
    {
        public NotifyAgainNewRoom() {}

        private string _acc_id = string.Empty;
        private string _name = string.Empty;
        private uint _plat_id = default(uint);
        /// <summary>
        /// Optional room id, omitted when empty. A receiver of a message without tag 4 gets the
        /// empty initial value.
        /// </summary>
        private string _room_id = string.Empty;
        private telnorix.proto.msg.MatchType _match_type = MatchType.MT_NONE;
        private telnorix.proto.msg.LeagueType _league_type = LeagueType.LT_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with source_ account and platform fields alongside a result, match and league types,
    /// and a name on tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyAgainNewRoomResp")]
    public class NotifyAgainNewRoomResp : global::ProtoBuf.IExtensible
    {
        public NotifyAgainNewRoomResp() {}

        /// <summary>
        /// The source_acc_id and source_plat_id pair defaults to empty and 0. When unset, both are
        /// omitted and read back as those defaults.
        /// </summary>
        private string _source_acc_id = string.Empty;
        private uint _source_plat_id = default(uint);
        /// <summary>
        /// Optional result, omitted when 0, the same as in AgainNewRoomResp.
        /// </summary>
        private uint _result = default(uint);
        private string _name = string.Empty;
        private telnorix.proto.msg.MatchType _match_type = MatchType.MT_NONE;
        private telnorix.proto.msg.LeagueType _league_type = LeagueType.LT_NONE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"source_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string source_acc_id
        {
            get { return _source_acc_id; }
            set { _source_acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source_plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint source_plat_id
        {
            get { return _source_plat_id; }
            set { _source_plat_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(MatchType.MT_NONE)]
        public telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LeagueType.LT_NONE)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a room id, an account id, optional user info and a repeated list of role entries,
    /// all optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AgreeAgainNewRoomReq")]
    public class AgreeAgainNewRoomReq : global::ProtoBuf.IExtensible
    {
        public AgreeAgainNewRoomReq() {}

        private string _room_id = string.Empty;
        private string _acc_id = string.Empty;
        private telnorix.proto.msg.UserInfo _user_info = null;
        /// <summary>
        /// Readonly and never null. Entries are written under tag 4 in order, and reading into a
        /// reused instance appends to any entries it already holds.
        /// </summary>
        private readonly System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> _role_id_list = new System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        [global::ProtoBuf.ProtoMember(4, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> role_id_list
        {
            get { return _role_id_list; }
        }
	
        /// <summary>
        /// Same extension store as the other classes, filled only with tags this contract does not
        /// declare, so unknown fields are kept when the message is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
