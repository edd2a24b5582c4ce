/*
 * Defines the protobuf-net contract for the CreateRoomResp message, where each property links one
 * private field to a numbered wire tag. Tags 1 to 4 are required and are written even at zero or
 * empty values. Tags 5 to 7 are optional and are skipped whenever they equal their declared
 * default. Fields this contract does not know are kept in extensionObject, so a read-then-write
 * round trip does not drop them.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CreateRoomResp")]
	public  class CreateRoomResp : global::ProtoBuf.IExtensible
	{
		private string _acc_id;
		private MatchType _match_type;
		private LeagueType _league_type;
		private uint _result;
		private RoomInfo _room_info;
		/// <summary>
		/// The initializer matches the DefaultValue below. A remain_time of 0 is never written, and
		/// a missing tag 6 reads back as 0, so "unset" and "zero" look the same to the reader;
		/// match_id behaves the same way.
		/// </summary>
		private uint _remain_time = default(uint);
		private uint _match_id = default(uint);
		private global::ProtoBuf.IExtension extensionObject;
		
		public CreateRoomResp() {}
		
		/// <summary>
		/// protobuf-net calls this through IExtensible to store unknown fields. The store is
		/// created only when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The default is null, so a null room_info is left off the wire and a reply without tag 5
		/// leaves it null; callers must check it before use.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(RoomInfo))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint remain_time
		{
			get { return _remain_time; }
			set { _remain_time = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}
	}
	
}
