/*
 * Defines protobuf-net message contracts for a bridge handshake and a world reachability notice.
 * Each is a plain holder whose tagged properties protobuf-net reads and writes. BridgeHandshakeReq
 * has no fields, BridgeHandshakeResp carries a numeric result, and BridgeReachNotify carries two
 * id lists. Every class keeps undeclared fields through GetExtensionObject, so those fields
 * survive a decode and re-encode.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    ///gm发起桥接迁服
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BridgeHandshakeReq")]
    public class BridgeHandshakeReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net calls GetExtensionObject with createIfMissing set to true,
        /// so a message with no unknown fields never allocates one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///gm发起桥接迁服
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BridgeHandshakeResp")]
    public class BridgeHandshakeResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// With a DefaultValue of 0, protobuf-net leaves out a result of 0 when writing, and a
        /// missing field 1 decodes as 0, so the two cases look identical to a reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///通知服务器世界接入可达
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BridgeReachNotify")]
    public class BridgeReachNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both lists are readonly and never null. protobuf-net adds decoded ids to the existing
        /// list, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _new_world_ids= new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<uint> _del_world_ids= new global::System.Collections.Generic.List<uint>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name="new_world_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> new_world_ids => _new_world_ids;

        [global::ProtoBuf.ProtoMember(2, Name="del_world_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> del_world_ids => _del_world_ids;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
  
}
