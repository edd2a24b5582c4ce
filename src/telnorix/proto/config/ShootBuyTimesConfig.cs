/*
 * Holds one price row for buying extra shooting attempts, with the same layout as the bull-fight
 * buy table: buy_times, consume_type and consume_value as optional varints at tags 1 to 3.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShootBuyTimesConfig")]
	public partial class ShootBuyTimesConfig : global::ProtoBuf.IExtensible
	{
		public ShootBuyTimesConfig() {}
		
		private uint _buy_times = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint buy_times
		{
			get { return _buy_times; }
			set { _buy_times = value; }
		}
		private uint _consume_type = default(uint);
		/// <summary>
		/// consume_type and consume_value default to 0 and are skipped on write when 0, so a free
		/// row and a row with no price data read back identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint consume_type
		{
			get { return _consume_type; }
			set { _consume_type = value; }
		}
		private uint _consume_value = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consume_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint consume_value
		{
			get { return _consume_value; }
			set { _consume_value = value; }
		}
		/// <summary>
		/// Holds unknown tags; GetExtensionObject creates it only when called with createIfMissing
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
