/*
 * Holds a snapshot of the ball's key state with index, position and state. All three are required,
 * so every field is written even at 0 and the message is never empty.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"BallKeyState")]
    public class BallKeyState : IExtensible
    {
        private uint _index;

        /// <summary>
        /// Has no initializer and is required, so assign it before serialising.
        /// </summary>
        private SVector3 _position;

        /// <summary>
        /// Sent as a TwosComplement varint, so values 0 to 127 take one byte and any negative value
        /// takes ten.
        /// </summary>
        private int _state;

        private IExtension extensionObject;

        public BallKeyState() { }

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

        [ProtoMember(3, IsRequired = true, Name = @"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
