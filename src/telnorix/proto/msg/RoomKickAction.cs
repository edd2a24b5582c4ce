/*
 * Defines the protobuf-net contract RoomKickAction, which holds two optional uint values,
 * team_side and pos, in tags 1 and 2. Unknown fields are kept in the extension object.
 */
namespace telnorix.proto.msg
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="RoomKickAction")]
    public class RoomKickAction : IExtensible {
        private uint _team_side;
        private uint _pos;
        private IExtension extensionObject;

        public RoomKickAction()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both fields default to 0 and have no initializer. A 0 is never written, and a missing
        /// tag reads back as 0, so side 0 or position 0 cannot be told apart from an unset field.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(1, IsRequired=false, Name="team_side", DataFormat=DataFormat.TwosComplement)]
        public uint team_side
        {
            get
            {
                return this._team_side;
            }
            set
            {
                this._team_side = value;
            }
        }

        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public uint pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }
    }
}
