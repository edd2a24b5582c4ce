/*
 * Defines the protobuf-net contract RoomActionReq. It joins a required action type in tag 2 with
 * four optional nested contracts: robot, position, kick and scene actions in tags 4 to 7. Tags 2,
 * 8, 9 and 10 are required and are written on every serialization. user_info, room_id and the
 * nested actions are written only when they differ from their defaults. Nothing in this class ties
 * the type value to which nested action is set, so senders and readers must keep the two
 * consistent.
 */
namespace telnorix.proto.msg
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="RoomActionReq")]
    public class RoomActionReq : IExtensible {
        private UserInfo _user_info;
        private RoomActionType _type;
        private RoomRobotAction _robot_action;
        private RoomPostionAction _pos_action;
        private RoomKickAction _kick_action;
        private RoomSceneAction _scene_action;
        private MatchType _match_type;
        private LeagueType _league_type;
        private RoomInviteSource _invite_source;
        private IExtension extensionObject;
        /// <summary>
        /// room_id starts as string.Empty to match DefaultValue(""), so an empty id is omitted and
        /// an absent tag 3 reads back as empty rather than null.
        /// </summary>
        private string _room_id = string.Empty;

        public RoomActionReq()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// user_info is optional with a null default. It is written nested under tag 1 only when
        /// set, and left null when tag 1 is absent.
        /// </summary>
        [DefaultValue((UserInfo) null), ProtoMember(1, IsRequired=false, Name="user_info", DataFormat=DataFormat.Default)]
        public UserInfo user_info
        {
            get
            {
                return this._user_info;
            }
            set
            {
                this._user_info = value;
            }
        }

        /// <summary>
        /// type is required, so it is written even when unset at the enum's zero value. It is the
        /// only field here that does not default to being skipped, apart from tags 8 to 10.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public RoomActionType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="room_id", DataFormat=DataFormat.Default)]
        public string room_id
        {
            get
            {
                return this._room_id;
            }
            set
            {
                this._room_id = value;
            }
        }

        /// <summary>
        /// robot_action is null by default and left off the wire when null. When set, the whole
        /// RoomRobotAction is written nested under tag 4, and its own optional fields follow their
        /// own defaults.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="robot_action", DataFormat=DataFormat.Default), DefaultValue((UserInfo) null)]
        public RoomRobotAction robot_action
        {
            get
            {
                return this._robot_action;
            }
            set
            {
                this._robot_action = value;
            }
        }

        /// <summary>
        /// pos_action works like robot_action: it is sent nested under tag 5 only when non-null,
        /// and it reads back as null when absent.
        /// </summary>
        [DefaultValue((UserInfo) null), ProtoMember(5, IsRequired=false, Name="pos_action", DataFormat=DataFormat.Default)]
        public RoomPostionAction pos_action
        {
            get
            {
                return this._pos_action;
            }
            set
            {
                this._pos_action = value;
            }
        }

        /// <summary>
        /// kick_action is sent nested under tag 6 only when non-null, and it is null after reading
        /// a message without that tag.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="kick_action", DataFormat=DataFormat.Default), DefaultValue((UserInfo) null)]
        public RoomKickAction kick_action
        {
            get
            {
                return this._kick_action;
            }
            set
            {
                this._kick_action = value;
            }
        }

        /// <summary>
        /// scene_action is sent nested under tag 7 only when non-null, and it is null when the tag
        /// is absent.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="scene_action", DataFormat=DataFormat.Default), DefaultValue((UserInfo) null)]
        public RoomSceneAction scene_action
        {
            get
            {
                return this._scene_action;
            }
            set
            {
                this._scene_action = value;
            }
        }

        /// <summary>
        /// Tags 8 to 10 are required and are written even at their enum zero values. Their numbers
        /// differ from the ones used for match_type and league_type in the join and exit messages.
        /// </summary>
        [ProtoMember(8, IsRequired=true, Name="match_type", DataFormat=DataFormat.TwosComplement)]
        public MatchType match_type
        {
            get
            {
                return this._match_type;
            }
            set
            {
                this._match_type = value;
            }
        }

        [ProtoMember(9, IsRequired=true, Name="league_type", DataFormat=DataFormat.TwosComplement)]
        public LeagueType league_type
        {
            get
            {
                return this._league_type;
            }
            set
            {
                this._league_type = value;
            }
        }

        [ProtoMember(10, IsRequired=true, Name="invite_source", DataFormat=DataFormat.TwosComplement)]
        public RoomInviteSource invite_source
        {
            get
            {
                return this._invite_source;
            }
            set
            {
                this._invite_source = value;
            }
        }
    }
}
