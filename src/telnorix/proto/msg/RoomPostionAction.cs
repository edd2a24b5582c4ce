/*
 * Defines the protobuf-net contract RoomPostionAction. It has two parallel groups of optional
 * fields: an account id, side and position for the source in tags 1 to 3, and the same for the
 * destination in tags 4 to 6. Each field is skipped when it equals its default, empty string or 0,
 * so the encoded size depends on how many are actually set. Unknown fields are kept in the
 * extension object.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RoomPostionAction")]
	public  class RoomPostionAction : global::ProtoBuf.IExtensible
	{
		public RoomPostionAction() {}
		
		/// <summary>
		/// The initializer matches DefaultValue(""), so an empty account id is not sent and an
		/// absent tag reads back as empty rather than null. dest_acc_id at tag 4 follows the same
		/// rule.
		/// </summary>
		private string _source_acc_id = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="source_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string source_acc_id
		{
			get { return _source_acc_id; }
			set { _source_acc_id = value; }
		}
		/// <summary>
		/// Side and position values of 0 are never written and read back as 0 when missing. A
		/// source at side 0, position 0 therefore encodes to just its account id, if one is set.
		/// </summary>
		private uint _source_side = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="source_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint source_side
		{
			get { return _source_side; }
			set { _source_side = value; }
		}
		private uint _source_pos = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="source_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint source_pos
		{
			get { return _source_pos; }
			set { _source_pos = value; }
		}
		private string _dest_acc_id = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="dest_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dest_acc_id
		{
			get { return _dest_acc_id; }
			set { _dest_acc_id = value; }
		}
		private uint _dest_side = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="dest_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dest_side
		{
			get { return _dest_side; }
			set { _dest_side = value; }
		}
		private uint _dest_pos = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="dest_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dest_pos
		{
			get { return _dest_pos; }
			set { _dest_pos = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
