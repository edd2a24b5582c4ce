/*
 * Carries only the result of leaving a practice session. Because result is dropped when it is 0, a
 * response with result 0 serialises to zero bytes and still decodes to a valid object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ExitPracticeResp")]
    public class ExitPracticeResp : IExtensible
    {
        private uint _result = default(uint);
        private IExtension extensionObject;

        public ExitPracticeResp() { }

        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
