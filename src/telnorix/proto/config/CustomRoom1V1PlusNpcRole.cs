/*
 * Describes one row that ties a level band, low_level to up_level, to three lists of numeric ids,
 * serialized with protobuf-net. The scalars are optional varint fields 1 to 3 that default to
 * zero. The three lists are repeated fields 4 to 6 that start empty and are filled in place while
 * reading. Nothing here checks that low_level is at most up_level or that the lists are non-empty,
 * so consumers must handle both.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CustomRoom1V1PlusNpcRole")]
    public class CustomRoom1V1PlusNpcRole : global::ProtoBuf.IExtensible
    {
        public CustomRoom1V1PlusNpcRole() { }

        private uint _id;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The bounds are plain uints; whether the band includes both ends is decided by the code
        /// that compares against them.
        /// </summary>
        private uint _low_level = default(uint);

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"low_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint low_level
        {
            get { return _low_level; }
            set { _low_level = value; }
        }
        private uint _up_level = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"up_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint up_level
        {
            get { return _up_level; }
            set { _up_level = value; }
        }
        /// <summary>
        /// Each list is created once and never replaced: if an encoded row repeats field 4 with ids
        /// 7 and 9, npc_id1 ends up holding [7, 9] in that order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _npc_id1 = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(4, Name = @"npc_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> npc_id1
        {
          get { return _npc_id1; }
        }

        private readonly global::System.Collections.Generic.List<uint> _npc_id2 = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(5, Name = @"npc_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> npc_id2
        {
          get { return _npc_id2; }
        }

        private readonly global::System.Collections.Generic.List<uint> _npc_id3 = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(6, Name = @"npc_id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> npc_id3
        {
          get { return _npc_id3; }
        }

        /// <summary>
        /// Keeps unknown fields so that data with extra fields survives being read and written by
        /// this type.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
