/*
 * Holds one entry of a robot full-name list as a single optional string at tag 1. An empty name is
 * not written, so an empty message reads back as an empty string, and any other tags are kept in
 * the extension object.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotFullNameConfig")]
	public partial class RobotFullNameConfig : global::ProtoBuf.IExtensible
	{
		public RobotFullNameConfig() {}
		
		private string _full_name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"full_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string full_name
		{
			get { return _full_name; }
			set { _full_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
