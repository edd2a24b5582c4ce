/*
 * Holds one row of a star upgrade table: an id and a star level as varints, plus consume and attrs
 * as unparsed text, all read and written by protobuf-net through the properties.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleStarConfig")]
	public partial class RoleStarConfig : global::ProtoBuf.IExtensible
	{
		public RoleStarConfig() {}
		
		private string _switch = "";
		/// <summary>
		/// Tags here start at 2. A tag 1 in incoming bytes has no property, so it is kept in the
		/// extension object rather than lost.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string @switch
		{
			get { return _switch; }
			set { _switch = value; }
		}
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _star = default(uint);
		/// <summary>
		/// star is written only when it is non-zero, so a star of 0 and a missing star read back
		/// the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint star
		{
			get { return _star; }
			set { _star = value; }
		}
		private string _consume = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		private string _attrs = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string attrs
		{
			get { return _attrs; }
			set { _attrs = value; }
		}
		/// <summary>
		/// Storage for unknown tags, created on first request when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
