/*
 * Has no fields of its own, so it serialises to zero bytes and its type is its whole content.
 * Unknown fields still survive through the extension object.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ReentryGameEnd")]
    public class ReentryGameEnd : IExtensible
    {
        private IExtension extensionObject;

        public ReentryGameEnd() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
