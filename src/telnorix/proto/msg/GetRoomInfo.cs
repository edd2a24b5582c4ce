/*
 * Declares a protobuf-net message with no fields of its own. With an empty extension store it
 * serializes to zero bytes, and any fields it receives are kept there.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetRoomInfo")]
	public  class GetRoomInfo : global::ProtoBuf.IExtensible
	{
		public GetRoomInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
