/*
 * Defines the protobuf-net contract DestroyRoom: a required uint result in tag 1 and an optional
 * LeagueType in tag 2, plus an extension store for unknown fields.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DestroyRoom")]
	public  class DestroyRoom : global::ProtoBuf.IExtensible
	{
		public DestroyRoom() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue both name LT_NONE. LT_NONE is therefore never sent, and
		/// an absent tag 2 reads back as LT_NONE, so change both together.
		/// </summary>
		private LeagueType _league_type = LeagueType.LT_NONE;
		[global::System.ComponentModel.DefaultValue(LeagueType.LT_NONE)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
