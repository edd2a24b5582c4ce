/*
 * Defines the protobuf-net contract JoinRoomResp. Its tag numbering differs from JoinRoomReq's:
 * match_type, league_type and result are required in tags 1 to 3, and acc_id sits at tag 9 as an
 * optional field. room_info, remain_time, match_id, room_acc_id and invite_source are optional in
 * tags 4 to 8 and are skipped at their declared defaults. Unknown fields are kept in the extension
 * object.
 */
namespace telnorix.proto.msg
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="JoinRoomResp")]
  public  class JoinRoomResp : global::ProtoBuf.IExtensible
  {
    public JoinRoomResp() {}

    /// <summary>
    /// This field is declared first but tagged 9, so protobuf-net, which orders output by tag,
    /// writes it last. Unlike the required tag 1 acc_id in JoinRoomReq, this one is optional and is
    /// left out when empty.
    /// </summary>
    private string _acc_id = string.Empty;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
        get { return _acc_id; }
        set { _acc_id = value; }
    }
		/// <summary>
		/// match_type uses tag 1 here, not the tag 2 it has in the request messages, so tag numbers
		/// must not be copied from one contract to another.
		/// </summary>
		private MatchType _match_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
    private LeagueType _league_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LeagueType league_type
    {
      get { return _league_type; }
      set { _league_type = value; }
    }
    private uint _result;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A null room_info is omitted, and a response without tag 4 leaves it null.
    /// </summary>
    private RoomInfo _room_info;
    [global::System.ComponentModel.DefaultValue(default(RoomInfo))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomInfo room_info
    {
      get { return _room_info; }
      set { _room_info = value; }
    }
    private uint _remain_time = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint remain_time
    {
      get { return _remain_time; }
      set { _remain_time = value; }
    }
    private uint _match_id = default(uint);
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint match_id
    {
      get { return _match_id; }
      set { _match_id = value; }
    }
    private string _room_acc_id = string.Empty;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="room_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string room_acc_id
    {
      get { return _room_acc_id; }
      set { _room_acc_id = value; }
    }
   
    /// <summary>
    /// The initializer and DefaultValue are both RIS_OTHER. RIS_OTHER is therefore not sent, and an
    /// absent tag 8 reads back as RIS_OTHER. This differs from JoinRoomReq, where invite_source is
    /// required.
    /// </summary>
    private RoomInviteSource _invite_source = RoomInviteSource.RIS_OTHER;
    [global::System.ComponentModel.DefaultValue(RoomInviteSource.RIS_OTHER)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomInviteSource invite_source
    {
      get { return _invite_source; }
      set { _invite_source = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
