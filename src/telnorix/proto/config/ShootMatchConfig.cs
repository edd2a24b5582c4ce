/*
 * Holds one shooting challenge entry: an id and a list of ShootInfoConfig stage rows, each written
 * as a nested message under tag 2.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShootMatchConfig")]
	public partial class ShootMatchConfig : global::ProtoBuf.IExtensible
	{
		public ShootMatchConfig() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The list is readonly and created up front, so protobuf-net adds each decoded stage to it
		/// rather than replacing it. An entry with no stages leaves the list empty, not null, and
		/// writes nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<telnorix.proto.config.ShootInfoConfig> _info = new global::System.Collections.Generic.List<telnorix.proto.config.ShootInfoConfig>();
		[global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<telnorix.proto.config.ShootInfoConfig> info
		{
			get { return _info; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
