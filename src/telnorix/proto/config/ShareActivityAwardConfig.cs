namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareActivityAwardConfig")]
	public class ShareActivityAwardConfig : global::ProtoBuf.IExtensible
	{
		private uint _top_min;
		/// <summary>
		/// top_max is a signed int while top_min is a uint, so the pair has no shared range, and
		/// nothing here orders them.
		/// </summary>
		private int _top_max;
		private uint _award_pack;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"top_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint top_min
		{
			get { return _top_min; }
			set { _top_min = value; }
		}

		/// <summary>
		/// The value is signed but uses TwosComplement rather than ZigZag, so a negative top_max
		/// such as -1 is written as ten bytes, while 300 takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"top_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int top_max
		{
			get { return _top_max; }
			set { _top_max = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint award_pack
		{
			get { return _award_pack; }
			set { _award_pack = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
