/*
 * Defines the protobuf-net contract ExitRoomResp, whose four fields are all required: acc_id,
 * match_type, league_type and result in tags 1 to 4. Every field is written on each serialization,
 * and unknown fields go to the extension object.
 */
namespace telnorix.proto.msg
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ExitRoomResp")]
	public  class ExitRoomResp : global::ProtoBuf.IExtensible
	{
		public ExitRoomResp() {}
		
		private string _acc_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// Because result is required, a result of 0 is still written explicitly, so the reader
		/// gets tag 4 even for a zero outcome.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
