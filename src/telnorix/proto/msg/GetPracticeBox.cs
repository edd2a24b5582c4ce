/*
 * Asks to claim the reward box of one practice entry, named by id. An id of 0 equals the default
 * and is left out, so it reaches the peer as a message with no fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"GetPracticeBox")]
    public class GetPracticeBox : IExtensible
    {
        private uint _id = default(uint);
        private IExtension extensionObject;

        public GetPracticeBox() { }

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
