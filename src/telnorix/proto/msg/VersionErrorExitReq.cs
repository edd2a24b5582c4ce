/*
 * Defines the protobuf-net contract VersionErrorExitReq, which carries a single optional acc_id
 * string in tag 1.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VersionErrorExitReq")]
	public  class VersionErrorExitReq : global::ProtoBuf.IExtensible
	{
		public VersionErrorExitReq() {}
		
		/// <summary>
		/// acc_id starts as string.Empty to match DefaultValue(""), so an empty id is omitted and
		/// reads back as empty rather than null.
		/// </summary>
		private string _acc_id = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
