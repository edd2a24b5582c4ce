/*
 * Groups three repeated string lists into one protobuf-net message, under field numbers 1, 2 and
 * 3. Each list is read-only and filled in place, and each string travels as its own
 * length-delimited entry. An empty string inside a list is therefore still written and kept,
 * unlike an empty scalar string field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GallenexOrderInfo")]
    public class GallenexOrderInfo : global::ProtoBuf.IExtensible
    {
        public GallenexOrderInfo() { }

        /// <summary>
        /// Entries keep the order in which they were read, and duplicates are not removed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _gallenexOrderIds = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"gallenexOrderIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> gallenexOrderIds
        {
            get { return _gallenexOrderIds; }
        }

        /// <summary>
        /// rechargeDoubles1 and rechargeDoubles2 are independent lists; nothing here keeps them the
        /// same length as gallenexOrderIds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _rechargeDoubles1 = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"rechargeDoubles1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> rechargeDoubles1
        {
            get { return _rechargeDoubles1; }
        }

        private readonly global::System.Collections.Generic.List<string> _rechargeDoubles2 = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name = @"rechargeDoubles2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> rechargeDoubles2
        {
            get { return _rechargeDoubles2; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
