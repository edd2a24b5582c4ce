/*
 * Holds one row of a character shop table as a protobuf-net contract: each property maps to a
 * fixed wire tag, so a reader fills the private fields from serialized bytes through the setters,
 * and a writer reads them back through the getters. Every field is optional, so a field missing
 * from the data keeps its initializer value, an empty string or zero. Prices, time windows and
 * recruit entries are kept as raw text, and this class does not parse or check them. Tags it does
 * not declare are kept in the extension object, so a read-then-write round trip does not drop
 * them.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleShopConfig")]
	public partial class RoleShopConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs a public parameterless constructor because it creates the instance
		/// before filling it; the field initializers supply the defaults.
		/// </summary>
		public RoleShopConfig() {}
		
		private string _switch = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string @switch
		{
			get { return _switch; }
			set { _switch = value; }
		}
		private uint _ID = default(uint);
		/// <summary>
		/// ID is a plain varint, so a value below 128 takes one byte. A value of 0 equals the
		/// declared default and is skipped when writing, and it reads back as 0 either way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _start_time = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private string _discount_start = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"discount_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string discount_start
		{
			get { return _discount_start; }
			set { _discount_start = value; }
		}
		private string _discount_end = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"discount_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string discount_end
		{
			get { return _discount_end; }
			set { _discount_end = value; }
		}
		private string _discount_price = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"discount_price", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string discount_price
		{
			get { return _discount_price; }
			set { _discount_price = value; }
		}
		private string _recruit_consume = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recruit_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string recruit_consume
		{
			get { return _recruit_consume; }
			set { _recruit_consume = value; }
		}
		private string _recruit_output = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recruit_output", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string recruit_output
		{
			get { return _recruit_output; }
			set { _recruit_output = value; }
		}
		private uint _create_deadline = default(uint);
		/// <summary>
		/// create_deadline follows the same varint rule as ID, so a deadline of 0 is never written
		/// and cannot be told apart from one that is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"create_deadline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint create_deadline
		{
			get { return _create_deadline; }
			set { _create_deadline = value; }
		}
		private string _discount_price2 = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"discount_price2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string discount_price2
		{
			get { return _discount_price2; }
			set { _discount_price2 = value; }
		}
		private string _corps_ranking_unlock = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"corps_ranking_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string corps_ranking_unlock
		{
			get { return _corps_ranking_unlock; }
			set { _corps_ranking_unlock = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, such as tags above 11.
		/// GetExtensionObject creates it lazily when createIfMissing is true; otherwise it stays
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
