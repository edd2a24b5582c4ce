namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstBoxWinConfig")]
	public class FirstBoxWinConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _win_count;
		private uint _is_full;
		private uint _award_pack_id;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint win_count
		{
			get { return _win_count; }
			set { _win_count = value; }
		}

		/// <summary>
		/// is_full is a uint, not a bool, so any value fits. Only 0 is treated as the default and
		/// omitted from the output, while 1, 2 or more are all written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint is_full
		{
			get { return _is_full; }
			set { _is_full = value; }
		}

		/// <summary>
		/// A zero award_pack_id cannot be told apart on the wire from an absent one, since both
		/// read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_pack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint award_pack_id
		{
			get { return _award_pack_id; }
			set { _award_pack_id = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
