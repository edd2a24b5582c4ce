/*
 * Holds one name string at tag 1 for the robot name tables. protobuf-net fills it through the
 * setter, leaves it empty when tag 1 is absent, and keeps any other tags in the extension object.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotNameConfig")]
	public partial class RobotNameConfig : global::ProtoBuf.IExtensible
	{
		public RobotNameConfig() {}
		
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
