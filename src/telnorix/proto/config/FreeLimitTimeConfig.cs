namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeLimitTimeConfig")]
	public class FreeLimitTimeConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// Starts as empty to match DefaultValue(""), so an unset string is omitted from the output
		/// and reads back as empty rather than null.
		/// </summary>
		private string _roleids = string.Empty;
		private string _limit_start_time = string.Empty;
		private string _limit_end_time = string.Empty;
		private string _league_types = string.Empty;
		private string _scores = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleids
		{
			get { return _roleids; }
			set { _roleids = value; }
		}

		/// <summary>
		/// Strings use DataFormat.Default, which protobuf-net writes as length-prefixed UTF-8. A
		/// ten-character ASCII time text takes one key byte, one length byte and ten data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string limit_start_time
		{
			get { return _limit_start_time; }
			set { _limit_start_time = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit_end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string limit_end_time
		{
			get { return _limit_end_time; }
			set { _limit_end_time = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_types", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string league_types
		{
			get { return _league_types; }
			set { _league_types = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string scores
		{
			get { return _scores; }
			set { _scores = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
