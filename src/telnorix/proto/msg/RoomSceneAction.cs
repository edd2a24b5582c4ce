/*
 * Defines the protobuf-net contract RoomSceneAction, which holds one optional uint scene_id in tag
 * 1 plus an extension store.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RoomSceneAction")]
	public  class RoomSceneAction : global::ProtoBuf.IExtensible
	{
		public RoomSceneAction() {}
		
		/// <summary>
		/// A scene_id of 0 is the default, so it is not written, and an absent tag 1 reads back as
		/// 0.
		/// </summary>
		private uint _scene_id = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
