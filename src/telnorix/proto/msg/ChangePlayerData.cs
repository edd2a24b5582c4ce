/*
 * Wraps a repeated list of DataInfo entries as a protobuf-net message. An empty list writes no
 * bytes, so an empty message and one with no player_data are identical on the wire.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChangePlayerData")]
    public class ChangePlayerData : global::ProtoBuf.IExtensible
    {
        public ChangePlayerData() { }

        /// <summary>
        /// There is no setter, so callers fill the list in place, and deserialization adds to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DataInfo> _player_data = new global::System.Collections.Generic.List<DataInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DataInfo> player_data
        {
            get { return _player_data; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
