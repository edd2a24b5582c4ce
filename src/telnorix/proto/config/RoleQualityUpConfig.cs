/*
 * Holds one row of a quality upgrade table: quality, symbol and id as varints, consume as text,
 * and factor as a float, all optional and filled by protobuf-net from their tags. Any value not
 * present in the data keeps its zero or empty initializer.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleQualityUpConfig")]
	public partial class RoleQualityUpConfig : global::ProtoBuf.IExtensible
	{
		public RoleQualityUpConfig() {}
		
		private string _switch = "";
		/// <summary>
		/// Tags start at 2. Tag 1 has no property here, so data under it lands in the extension
		/// object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string @switch
		{
			get { return _switch; }
			set { _switch = value; }
		}
		private uint _quality = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private uint _symbol = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _consume = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		private float _factor = default(float);
		/// <summary>
		/// FixedSize stores factor as a 4-byte IEEE float, so a value such as 1.5 always takes 4
		/// bytes plus its key. A factor of 0 matches the default and is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float factor
		{
			get { return _factor; }
			set { _factor = value; }
		}
		private uint _id = default(uint);
		/// <summary>
		/// id uses tag 7, and existing data depends on that number. If it changed, the stored ids
		/// would land in the extension object and id would read as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
