/*
 * Wraps one uint of player input for the frame-synchronised match. It is encoded as a varint and
 * omitted when 0, so an input of 0 costs no bytes. A value below 128 takes one byte plus its tag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ClientInput")]
    public class ClientInput : IExtensible
    {
        private uint _input;
        private IExtension extensionObject;

        public ClientInput() { }

        [ProtoMember(1, IsRequired = false, Name = @"input", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint input
        {
            get { return _input; }
            set { _input = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
