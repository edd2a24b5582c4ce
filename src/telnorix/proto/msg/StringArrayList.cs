/*
 * Wraps a repeated string list under field 1 as a protobuf-net message. Each string, including an
 * empty one, becomes its own length-delimited entry, so the pair "a" and "" encodes as two
 * entries.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;


namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StringArrayList")]
    public class StringArrayList : global::ProtoBuf.IExtensible
    {
        public StringArrayList() { }

        /// <summary>
        /// Deserializing into an existing instance appends to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _str_array = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"str_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> str_array
        {
            get { return _str_array; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
