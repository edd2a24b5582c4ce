/*
 * Has no fields of its own, so it serialises to zero bytes and its type is its whole content.
 * Unknown fields still survive through the extension object.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ReentryGameBegin")]
    public class ReentryGameBegin : IExtensible
    {
        private IExtension extensionObject;

        public ReentryGameBegin() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
