/*
 * Carries two independent repeated lists as one protobuf-net message: IconInfo entries under field
 * 1 and RoleInfo entries under field 2. Nothing in this code ties their lengths or their order
 * together.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CorpsWeekAwardsUpdate")]
    public class CorpsWeekAwardsUpdate : global::ProtoBuf.IExtensible
    {
        public CorpsWeekAwardsUpdate() { }

        /// <summary>
        /// Each element is written with its own field-1 key, byte 10 (from 1&lt;&lt;3 | 2 for a
        /// length-delimited value), rather than as one packed block.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IconInfo> _icon = new global::System.Collections.Generic.List<IconInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<IconInfo> icon
        {
            get { return _icon; }
        }

        /// <summary>
        /// Field 2 entries use key byte 18 (2&lt;&lt;3 | 2). A reader sorts entries into the right
        /// list by key, whatever their order in the stream.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleInfo> _roles = new global::System.Collections.Generic.List<RoleInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleInfo> roles
        {
            get { return _roles; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
