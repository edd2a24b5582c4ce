/*
 * Holds a snapshot of one player's key state: index, position, horizontal angle and state. All
 * four are marked required, so each is written even when 0 and the message is never empty.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"RoleKeyState")]
    public class RoleKeyState : IExtensible
    {

        private uint _index;

        /// <summary>
        /// Has no initializer and is required, so assign it before serialising.
        /// </summary>
        private SVector3 _position;

        /// <summary>
        /// Signed and encoded as TwosComplement, so a negative angle such as -90 is sign-extended
        /// to a ten-byte varint, while 90 takes one byte.
        /// </summary>
        private int _hori_angle;

        /// <summary>
        /// Also signed with TwosComplement, so any negative state likewise costs ten bytes on the
        /// wire.
        /// </summary>
        private int _state;

        private IExtension extensionObject;

        public RoleKeyState() { }

        [ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"position", DataFormat = ProtoBuf.DataFormat.Default)]
        public SVector3 position
        {
            get { return _position; }
            set { _position = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"hori_angle", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int hori_angle
        {
            get { return _hori_angle; }
            set { _hori_angle = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
