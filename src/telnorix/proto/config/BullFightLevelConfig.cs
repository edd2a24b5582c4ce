/*
 * Holds one level row of the bull-fight mode: difficulty, unlock level, npc text, the hp costs for
 * a win and a loss, and a reward id. protobuf-net matches each field by its tag, so any field
 * absent from the data stays 0 or empty.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BullFightLevelConfig")]
	public partial class BullFightLevelConfig : global::ProtoBuf.IExtensible
	{
		public BullFightLevelConfig() {}
		
		private uint _hard = default(uint);
		/// <summary>
		/// hard and the other uint fields are varints. A value of 0 is never written, so a level
		/// with hard 0 and a level with no hard entry look identical after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint hard
		{
			get { return _hard; }
			set { _hard = value; }
		}
		private uint _unlock_level = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint unlock_level
		{
			get { return _unlock_level; }
			set { _unlock_level = value; }
		}
		private string _npc = "";
		/// <summary>
		/// npc is declared third but carries tag 6. protobuf-net writes fields in tag order, so npc
		/// comes last on the wire; only the tag, not its position in this class, has to match the
		/// data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string npc
		{
			get { return _npc; }
			set { _npc = value; }
		}
		private uint _win_hp_cost = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"win_hp_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint win_hp_cost
		{
			get { return _win_hp_cost; }
			set { _win_hp_cost = value; }
		}
		private uint _lose_hp_cost = default(uint);
		/// <summary>
		/// The loss cost has its own tag, separate from the win cost at tag 3. Either can be 0, and
		/// a 0 is read the same as a missing entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lose_hp_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint lose_hp_cost
		{
			get { return _lose_hp_cost; }
			set { _lose_hp_cost = value; }
		}
		private uint _reward_id = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint reward_id
		{
			get { return _reward_id; }
			set { _reward_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
