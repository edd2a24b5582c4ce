/*
 * Defines the protobuf-net contract ExitRoomReq, with three required fields (acc_id, match_type,
 * league_type in tags 1 to 3) and an optional room_id in tag 4. The required fields are written
 * even when unset. Unknown fields survive a round trip through the extension object.
 */
namespace telnorix.proto.msg {
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ExitRoomReq")]
    public class ExitRoomReq : IExtensible {
        private string _acc_id;
        private MatchType _match_type;
        private LeagueType _league_type;
        private IExtension extensionObject;
        /// <summary>
        /// Starting as string.Empty, to match DefaultValue(""), means an empty room_id is not
        /// written and an absent tag 4 reads back as an empty string rather than null.
        /// </summary>
        private string _room_id = string.Empty;

        public ExitRoomReq()
        {
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. It returns null when nothing has been stored and createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// acc_id has no initializer, so it stays null until it is set or read from the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="acc_id", DataFormat=DataFormat.Default)]
        public string acc_id
        {
            get
            {
                return this._acc_id;
            }
            set
            {
                this._acc_id = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="match_type", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(3, IsRequired=true, Name="league_type", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(4, IsRequired=false, Name="room_id", DataFormat=DataFormat.Default), DefaultValue("")]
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
    }
}
