/*
 * Client-to-server message with a single unsigned field, read and written by protobuf-net;
 * AlreadyWatchVideoResp declares a field with the same name at tag 4.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 告诉服务器已经看完广告 
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlreadyWatchVideo")]
    public class AlreadyWatchVideo : global::ProtoBuf.IExtensible
    {
        public AlreadyWatchVideo() {}
        
        private uint _type;
        /// <summary>
        /// Written as a varint under tag 1. Because the default is 0, a zero type is left off the
        /// wire and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
