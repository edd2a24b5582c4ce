/*
 * Holds one row of a quality table: id and quality as varints, with skill_id and attrs as raw
 * text. protobuf-net fills it through the setters after calling the parameterless constructor.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleQualityConfig")]
	public partial class RoleQualityConfig : global::ProtoBuf.IExtensible
	{
		public RoleQualityConfig() {}
		
		private string _switch = "";
		/// <summary>
		/// Tag 1 is not declared, so the first field on the wire is tag 2, and any tag-1 data is
		/// kept in the extension object.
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
		private uint _quality = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private string _skill_id = "";
		/// <summary>
		/// skill_id is a string, not a number, so its content passes through as text. An empty
		/// value is not written and reads back as empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string skill_id
		{
			get { return _skill_id; }
			set { _skill_id = value; }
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
		/// Storage for unknown tags, kept so that writing the row out again puts those fields back.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
