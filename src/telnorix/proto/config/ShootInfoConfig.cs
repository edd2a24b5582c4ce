/*
 * Holds one stage row of the shooting challenge, stored as items of ShootMatchConfig.info. The
 * attempt count, npc level, game mode and reward ids are varints, the modifier is a double, and
 * level_region, score_level and rewards_num are raw text. Every field is optional, so a stage
 * missing from the data reads back with zeros and empty strings. Nothing here parses the text
 * fields or checks them against each other.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShootInfoConfig")]
	public partial class ShootInfoConfig : global::ProtoBuf.IExtensible
	{
		public ShootInfoConfig() {}
		
		private string _level_region = "";
		/// <summary>
		/// level_region is text that the class does not split or validate, so whatever format it
		/// uses is read exactly as written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level_region", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string level_region
		{
			get { return _level_region; }
			set { _level_region = value; }
		}
		private uint _times = default(uint);
		/// <summary>
		/// times and the other uint fields are varints that are skipped when 0, so a stage with
		/// times 0 looks the same as one without the field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}
		private uint _npc_level = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"npc_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint npc_level
		{
			get { return _npc_level; }
			set { _npc_level = value; }
		}
		private double _modified_factor = default(double);
		/// <summary>
		/// When tag 4 is absent, the modifier reads as 0.0, not 1.0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"modified_factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(double))]
		public double modified_factor
		{
			get { return _modified_factor; }
			set { _modified_factor = value; }
		}
		private uint _game_mode = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"game_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint game_mode
		{
			get { return _game_mode; }
			set { _game_mode = value; }
		}
		private string _score_level = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string score_level
		{
			get { return _score_level; }
			set { _score_level = value; }
		}
		private string _rewards_num = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewards_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string rewards_num
		{
			get { return _rewards_num; }
			set { _rewards_num = value; }
		}
		private uint _rewards_id = default(uint);
		/// <summary>
		/// rewards_id and diamond_rewards_id are separate reward ids at tags 8 and 9. A 0 in either
		/// is not written and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewards_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint rewards_id
		{
			get { return _rewards_id; }
			set { _rewards_id = value; }
		}
		private uint _diamond_rewards_id = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamond_rewards_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint diamond_rewards_id
		{
			get { return _diamond_rewards_id; }
			set { _diamond_rewards_id = value; }
		}
		/// <summary>
		/// Unknown tags for this stage are kept here, so they survive a round trip through the
		/// parent list.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
