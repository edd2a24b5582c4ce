/*
 * Describes one row of four optional unsigned fields, npc_id, position, low_level and up_level, as
 * a protobuf-net contract. Each value is a varint, and zero is the default that is left off the
 * wire. Properties hold values with no checks, so a row with low_level above up_level, or with
 * position zero, loads as written.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CustomRoomNpcRole")]
    public class CustomRoomNpcRole : global::ProtoBuf.IExtensible
    {
        public CustomRoomNpcRole() { }

        /// <summary>
        /// No initializer is needed, since a uint starts at zero, the same as the declared
        /// DefaultValue.
        /// </summary>
        private uint _npc_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"npc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_id
        {
            get { return _npc_id; }
            set { _npc_id = value; }
        }
        /// <summary>
        /// Stored as a bare number with no range check here; its meaning is left to the consumer.
        /// </summary>
        private uint _position = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }
        private uint _low_level = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"low_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint low_level
        {
            get { return _low_level; }
            set { _low_level = value; }
        }
        private uint _up_level = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"up_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint up_level
        {
            get { return _up_level; }
            set { _up_level = value; }
        }

        /// <summary>
        /// Lazily created holder for fields this contract does not know, kept so that a re-encoded
        /// row still contains them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
