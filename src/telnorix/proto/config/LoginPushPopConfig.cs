namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginPushPopConfig")]
	public class LoginPushPopConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private string _start_time = string.Empty;
		private string _end_time = string.Empty;
		/// <summary>
		/// limits and limits_value are separate strings, and this class does not check that they
		/// match in count or format.
		/// </summary>
		private string _limits = string.Empty;
		private string _limits_value = string.Empty;
		private string _picture = string.Empty;
		/// <summary>
		/// As a uint, link_type defaults to 0; a 0 is left out when written, and a missing field
		/// reads back as 0.
		/// </summary>
		private uint _link_type;
		private string _link = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string limits
		{
			get { return _limits; }
			set { _limits = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"limits_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string limits_value
		{
			get { return _limits_value; }
			set { _limits_value = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"picture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string picture
		{
			get { return _picture; }
			set { _picture = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"link_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint link_type
		{
			get { return _link_type; }
			set { _link_type = value; }
		}

		/// <summary>
		/// Tag 8 is the highest here. A new field needs an unused tag, because reusing 1 to 8 would
		/// make old data decode into the wrong property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string link
		{
			get { return _link; }
			set { _link = value; }
		}

		#region IExtensible

		/// <summary>
		/// Unknown tags are buffered in extensionObject, which is created only when protobuf-net
		/// asks with createIfMissing set to true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
