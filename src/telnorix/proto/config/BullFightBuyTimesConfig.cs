/*
 * Holds one price row for buying extra bull-fight attempts: buy_times, consume_type and
 * consume_value as optional varints at tags 1 to 3, with unknown tags kept in the extension
 * object.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BullFightBuyTimesConfig")]
	public partial class BullFightBuyTimesConfig : global::ProtoBuf.IExtensible
	{
		public BullFightBuyTimesConfig() {}
		
		private uint _buy_times = default(uint);
		/// <summary>
		/// A buy_times of 0 is the default and is skipped on write, so a row with buy_times 0 reads
		/// back the same as a row lacking the field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint buy_times
		{
			get { return _buy_times; }
			set { _buy_times = value; }
		}
		private uint _consume_type = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint consume_type
		{
			get { return _consume_type; }
			set { _consume_type = value; }
		}
		private uint _consume_value = default(uint);
		/// <summary>
		/// consume_value is unsigned and uses varint encoding, so a value such as 300 takes two
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consume_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint consume_value
		{
			get { return _consume_value; }
			set { _consume_value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
