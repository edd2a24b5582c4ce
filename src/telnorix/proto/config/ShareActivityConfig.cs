namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareActivityConfig")]
	public class ShareActivityConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private string _name = string.Empty;
		private string _start_time = string.Empty;
		private string _end_time = string.Empty;
		private uint _share_id;
		private string _link = string.Empty;
		/// <summary>
		/// The list is readonly and built up front, so awards is never null. Deserializing into an
		/// instance that already has entries appends the new ones instead of clearing the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ShareActivityAwardConfig> _awards = new global::System.Collections.Generic.List<ShareActivityAwardConfig>();
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"share_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint share_id
		{
			get { return _share_id; }
			set { _share_id = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string link
		{
			get { return _link; }
			set { _link = value; }
		}

		/// <summary>
		/// With no IsRequired or DefaultValue, an empty list writes nothing, and a list of three
		/// awards writes three tag-7 entries, each a length-prefixed submessage.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ShareActivityAwardConfig> awards
		{
			// Only a getter is exposed, so callers change the awards by adding to or clearing this
			// list, not by assigning a new one.
			get { return _awards; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
