/*
 * Holds one adj string at tag 1 for the robot name tables. protobuf-net sets it through the
 * property, leaves it empty when the tag is absent, and keeps any other tags in the extension
 * object.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotAdjConfig")]
	public partial class RobotAdjConfig : global::ProtoBuf.IExtensible
	{
		public RobotAdjConfig() {}
		
		private string _adj = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"adj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string adj
		{
			get { return _adj; }
			set { _adj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
