namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FashionConfig")]
	public class FashionConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// A string equal to "" counts as its default and is not written, so a reader sees the
		/// empty string set by this initializer.
		/// </summary>
		private string _belong_role = string.Empty;
		private uint _scream;
		private uint _contribution;
		private uint _wins_points;
		private uint _gold;
		private string _treasure = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire, so renumbering any
		/// ProtoMember breaks reading of data already written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"belong_role", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string belong_role
		{
			get { return _belong_role; }
			set { _belong_role = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scream", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint scream
		{
			get { return _scream; }
			set { _scream = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wins_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint wins_points
		{
			get { return _wins_points; }
			set { _wins_points = value; }
		}

		/// <summary>
		/// With TwosComplement a uint is a plain varint: a gold of 100 takes one byte, and 1000
		/// takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}

		#region IExtensible

		/// <summary>
		/// Passes the extensionObject field to protobuf-net by reference, which creates it only
		/// when createIfMissing is true. It holds fields with unknown tags so they survive a
		/// read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
