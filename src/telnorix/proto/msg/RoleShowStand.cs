/*
 * Wraps a repeated list of RoleShow entries under field 1 as a protobuf-net message. The list
 * keeps entry order and duplicates, and an empty list produces an empty message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleShowStand")]
    public class RoleShowStand : global::ProtoBuf.IExtensible
    {
        public RoleShowStand() { }

        /// <summary>
        /// There is no setter, so the contents change only through the list itself, for example
        /// with Clear and Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleShow> _role_show = new global::System.Collections.Generic.List<RoleShow>();
        [global::ProtoBuf.ProtoMember(1, Name = @"role_show", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleShow> role_show
        {
            get { return _role_show; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
