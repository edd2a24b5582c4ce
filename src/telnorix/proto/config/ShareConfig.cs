namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareConfig")]
	public class ShareConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _big_type;
		private uint _share_type;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// big_type and share_type are stored independently. This class does not check that a
		/// share_type belongs to a given big_type, and either reads as 0 when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"big_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint big_type
		{
			get { return _big_type; }
			set { _big_type = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"share_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint share_type
		{
			get { return _share_type; }
			set { _share_type = value; }
		}

		#region IExtensible

		/// <summary>
		/// Uses the same lazy extension helper as the other config messages, creating storage only
		/// when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
