/*
 * Declares the protobuf-net message contracts for team rooms: creating and joining a corps team,
 * acting on a team, pushing room state, restoring the rooms of a corps, and updating one member's
 * key data. Each class only holds data. protobuf-net reads the ProtoMember attributes to encode
 * and decode it, and on the wire a field is known by its numeric tag, not by its property name.
 * Request and response pairs repeat match_type and league_type, so a reply carries its own
 * context. Every class keeps unrecognised fields in an extension object, so they are written back
 * out after a read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using msg = telnorix.proto.msg;
using telnorix.proto.config;
using telnorix.proto.rpc;
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateCorpsTeamResp")]
	public partial class CreateCorpsTeamResp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor lets protobuf-net create an empty instance and then
		/// fill its fields from the stream. The other message classes have the same kind of
		/// constructor for the same reason.
		/// </summary>
		public CreateCorpsTeamResp() {}
		
		/// <summary>
		/// Unlike the optional strings further down, this one has no initializer, so it starts as
		/// null rather than empty.
		/// </summary>
		private string _acc_id;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field on every serialization, even when
		/// it still holds its default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		/// <summary>
		/// The enum is encoded with TwosComplement, which puts its underlying integer on the wire
		/// as a varint. Left unset, it holds the enum's zero value, and because the field is
		/// required that zero is still written.
		/// </summary>
		private telnorix.proto.msg.MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private telnorix.proto.msg.LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// The result is required, so it is written even when it is 0. The meaning of each code is
		/// not defined by this message.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This field starts as null, and a null reference is not serialized. If the sender never
		/// set it, a reader gets null here, so check it before dereferencing.
		/// </summary>
		private telnorix.proto.msg.TeamRoomInfo _room_info = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.TeamRoomInfo))]
		public telnorix.proto.msg.TeamRoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		/// <summary>
		/// The DefaultValue matches the field's initial value. As a result, protobuf-net omits a
		/// remain_time of 0 when writing, and a reader gets 0 when the field is absent. A sent 0
		/// and a missing field therefore look the same.
		/// </summary>
		private uint _remain_time = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint remain_time
		{
			get { return _remain_time; }
			set { _remain_time = value; }
		}
		/// <summary>
		/// This follows the same omit-when-zero rule as remain_time. A match_id of 0 never reaches
		/// the wire.
		/// </summary>
		private uint _match_id = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}
		/// <summary>
		/// This holds fields whose tags this class does not declare, as kept by protobuf-net during
		/// deserialization. It stays null until something is stored in it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is the explicit IExtensible member that protobuf-net calls. With createIfMissing
		/// set to false it can return null; with true, Extensible creates the store and assigns it
		/// through the ref.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinCorpsTeamReq")]
	public partial class JoinCorpsTeamReq : global::ProtoBuf.IExtensible
	{
		public JoinCorpsTeamReq() {}
		
		private string _acc_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private telnorix.proto.msg.MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private telnorix.proto.msg.LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue("") agree, so an empty room_id is left off the wire and
		/// a message without tag 4 reads back as string.Empty, not null.
		/// </summary>
		private string _room_id = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		/// <summary>
		/// The room_acc_id string follows the same empty-means-omitted rule as room_id, under tag
		/// 5.
		/// </summary>
		private string _room_acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string room_acc_id
		{
			get { return _room_acc_id; }
			set { _room_acc_id = value; }
		}
		/// <summary>
		/// A pos of 0 is not written, so a reader cannot tell position 0 from an absent pos.
		/// </summary>
		private uint _pos = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// The user_info reference is null unless set and is skipped when null. A receiver must
		/// handle a JoinCorpsTeamReq with no user_info.
		/// </summary>
		private telnorix.proto.msg.UserInfo _user_info = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.UserInfo))]
		public telnorix.proto.msg.UserInfo user_info
		{
			get { return _user_info; }
			set { _user_info = value; }
		}
		/// <summary>
		/// The list is readonly and has only a getter, so callers fill it with Add or Clear instead
		/// of replacing it. protobuf-net appends decoded items into this same instance.
		/// Deserializing into an object that already has entries therefore adds to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> _role_id_list = new global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo>();
		/// <summary>
		/// No IsRequired applies to a repeated member. Each RoleExInfo is written as its own tag 8
		/// entry, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> role_id_list
		{
			get { return _role_id_list; }
		}
		
		/// <summary>
		/// The invite_source field is required with no initializer, so the enum's zero value is
		/// always sent when not set. This differs from JoinCorpsTeamResp, where invite_source is
		/// optional and defaults to RIS_OTHER.
		/// </summary>
		private telnorix.proto.msg.RoomInviteSource _invite_source;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.RoomInviteSource invite_source
		{
			get { return _invite_source; }
			set { _invite_source = value; }
		}
		/// <summary>
		/// Like the other optional uints, a plat_id of 0 is omitted on write and read back as 0.
		/// </summary>
		private uint _plat_id = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint plat_id
		{
			get { return _plat_id; }
			set { _plat_id = value; }
		}
		/// <summary>
		/// The flag field uses tag 11 and follows the same omit-when-zero rule. Nothing in this
		/// class interprets its bits.
		/// </summary>
		private uint _flag= default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		/// <summary>
		/// The unknown-field store works the same way as in CreateCorpsTeamResp. It is created
		/// lazily and left null when the stream has no extra tags.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinCorpsTeamResp")]
	public partial class JoinCorpsTeamResp : global::ProtoBuf.IExtensible
	{
		public JoinCorpsTeamResp() {}
		
		/// <summary>
		/// Tags are numbered per message. match_type is tag 1 here but tag 2 in JoinCorpsTeamReq,
		/// so a request's bytes cannot be decoded as this response.
		/// </summary>
		private telnorix.proto.msg.MatchType _match_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private telnorix.proto.msg.LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// The result is required and uses tag 3 here. In CreateCorpsTeamResp the same-named field
		/// uses tag 4, so code that reads raw tags must use the value for the specific message.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The room_info reference is null unless set, and is then absent from the stream. Callers
		/// should check it before use, especially when result reports a failure.
		/// </summary>
		private telnorix.proto.msg.TeamRoomInfo _room_info = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.TeamRoomInfo))]
		public telnorix.proto.msg.TeamRoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		private uint _remain_time = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint remain_time
		{
			get { return _remain_time; }
			set { _remain_time = value; }
		}
		private uint _match_id = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}
		
		/// <summary>
		/// Empty strings are omitted, so a missing room_acc_id reads back as string.Empty.
		/// </summary>
		private string _room_acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"room_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string room_acc_id
		{
			get { return _room_acc_id; }
			set { _room_acc_id = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue must stay equal. protobuf-net omits RIS_OTHER on write,
		/// and a reader that sees no tag 8 keeps the initializer. If the two differed, a value
		/// could be dropped on write and then read back as something else.
		/// </summary>
		private telnorix.proto.msg.RoomInviteSource _invite_source = RoomInviteSource.RIS_OTHER;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(RoomInviteSource.RIS_OTHER)]
		public telnorix.proto.msg.RoomInviteSource invite_source
		{
			get { return _invite_source; }
			set { _invite_source = value; }
		}
		
		/// <summary>
		/// In this response acc_id is optional under tag 9, while CreateCorpsTeamResp makes it
		/// required under tag 1. An empty string here is not transmitted.
		/// </summary>
		private string _acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		/// <summary>
		/// The role_id_list is a readonly list filled in place by protobuf-net under tag 10, one
		/// entry per RoleExInfo. Decoding into a reused instance appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> _role_id_list = new global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo>();
		[global::ProtoBuf.ProtoMember(10, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> role_id_list
		{
			get { return _role_id_list; }
		}
		
		/// <summary>
		/// Unknown tags seen while decoding this response are kept here and written again if the
		/// object is re-serialized.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamActionReq")]
	public partial class TeamActionReq : global::ProtoBuf.IExtensible
	{
		public TeamActionReq() {}
		
		/// <summary>
		/// The action type is always written. Each optional field after it is skipped while at its
		/// default, so the encoded request holds only the type, the two match enums, and whatever
		/// else the sender changed.
		/// </summary>
		private telnorix.proto.msg.TeamActionType _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.TeamActionType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private telnorix.proto.msg.MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private telnorix.proto.msg.LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// An empty acc_id is omitted, so the receiver sees string.Empty for an acc_id that was
		/// never set.
		/// </summary>
		private string _acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private uint _pos = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// The name field is skipped on the wire when empty, like the other optional strings in
		/// this class.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// The dest_acc_id field under tag 7 follows the same empty-means-absent rule. Its use for
		/// a given action type is not decided in this class.
		/// </summary>
		private string _dest_acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dest_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string dest_acc_id
		{
			get { return _dest_acc_id; }
			set { _dest_acc_id = value; }
		}
		/// <summary>
		/// The room_id string under tag 8 is omitted when empty and reads back as string.Empty when
		/// missing.
		/// </summary>
		private string _room_id = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		private uint _plat_id = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint plat_id
		{
			get { return _plat_id; }
			set { _plat_id = value; }
		}
		/// <summary>
		/// The user_info reference is null by default and left out when null.
		/// </summary>
		private telnorix.proto.msg.UserInfo _user_info = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.UserInfo))]
		public telnorix.proto.msg.UserInfo user_info
		{
			get { return _user_info; }
			set { _user_info = value; }
		}
		/// <summary>
		/// A value of 0 is not transmitted. Any nonzero exception value is sent under tag 11 as a
		/// varint.
		/// </summary>
		private uint _exception = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"exception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint exception
		{
			get { return _exception; }
			set { _exception = value; }
		}
		/// <summary>
		/// Unknown fields from a newer sender are kept in this store and written back rather than
		/// lost.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamActionResp")]
	public partial class TeamActionResp : global::ProtoBuf.IExtensible
	{
		public TeamActionResp() {}
		
		/// <summary>
		/// Tags 1 to 8 match TeamActionReq field for field. From tag 9 on the two messages diverge:
		/// user_info is tag 10 in the request and tag 9 here.
		/// </summary>
		private telnorix.proto.msg.TeamActionType _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.TeamActionType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private telnorix.proto.msg.MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private telnorix.proto.msg.LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		
		/// <summary>
		/// The acc_id field under tag 4 is omitted when empty, matching the request's numbering.
		/// </summary>
		private string _acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private uint _pos = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _dest_acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dest_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string dest_acc_id
		{
			get { return _dest_acc_id; }
			set { _dest_acc_id = value; }
		}
		private string _room_id = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		/// <summary>
		/// The user_info reference is null unless set, and then not written under tag 9.
		/// </summary>
		private telnorix.proto.msg.UserInfo _user_info = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.UserInfo))]
		public telnorix.proto.msg.UserInfo user_info
		{
			get { return _user_info; }
			set { _user_info = value; }
		}
		/// <summary>
		/// A delete value of 0 is omitted. The receiver reads a missing tag 10 as 0.
		/// </summary>
		private uint _delete = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"delete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint delete
		{
			get { return _delete; }
			set { _delete = value; }
		}
		/// <summary>
		/// Unlike CreateCorpsTeamResp and JoinCorpsTeamResp, result is optional here. A result of 0
		/// is therefore not written, and a reader sees 0 whether or not the sender set it.
		/// </summary>
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The room_info reference is null unless set and not written when null, so readers must
		/// test it before use.
		/// </summary>
		private telnorix.proto.msg.TeamRoomInfo _room_info = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.TeamRoomInfo))]
		public telnorix.proto.msg.TeamRoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		/// <summary>
		/// The exception field shares the omit-when-zero rule and sits at tag 13, not at tag 11 as
		/// in the request.
		/// </summary>
		private uint _exception = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"exception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint exception
		{
			get { return _exception; }
			set { _exception = value; }
		}
		/// <summary>
		/// Unknown-field storage works as in the other messages: lazily created, and re-emitted on
		/// write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyTeamRoomInfo")]
	public partial class NotifyTeamRoomInfo : global::ProtoBuf.IExtensible
	{
		public NotifyTeamRoomInfo() {}
		
		/// <summary>
		/// The notification kind is required, so it is always present even when it is the enum's
		/// zero value.
		/// </summary>
		private telnorix.proto.msg.NotifyTeamRoomType _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public telnorix.proto.msg.NotifyTeamRoomType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// The teams list is readonly and filled by protobuf-net through its getter. An empty list
		/// writes nothing under tag 2, and the reader then gets an empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> _teams = new global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> teams
		{
			get { return _teams; }
		}
		
		/// <summary>
		/// Zero scores are omitted; absent reads as 0.
		/// </summary>
		private uint _week_champion_score = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"week_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint week_champion_score
		{
			get { return _week_champion_score; }
			set { _week_champion_score = value; }
		}
		/// <summary>
		/// The field has no initializer, but a uint field starts at 0 anyway, so it still matches
		/// the DefaultValue of 0. A zero race_times is not written.
		/// </summary>
		private uint _race_times;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}
		/// <summary>
		/// The win_times field follows the same rule: 0 is left off the wire and read back as 0.
		/// </summary>
		private uint _win_times;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}
		/// <summary>
		/// Unrecognised tags in a notification are held here until the object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RestoreTeamRoomReq")]
    public partial class RestoreTeamRoomReq : global::ProtoBuf.IExtensible
    {
        public RestoreTeamRoomReq() { }

        /// <summary>
        /// Every scalar field of this request is optional. With all of them at their defaults, an
        /// empty teams list and no extension data, the encoded message has zero bytes.
        /// </summary>
        private uint _corps_id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }

        /// <summary>
        /// The room list is sent under tag 2, one TeamRoomInfo per entry, and appended into this
        /// readonly list on decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> _teams = new global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> teams
        {
            get { return _teams; }
        }

        /// <summary>
        /// The acc_id string under tag 3 is omitted when empty.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// The icon string under tag 4 follows the same rule: omitted when empty, read back as
        /// string.Empty.
        /// </summary>
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// The corps_name string under tag 5 is omitted when empty.
        /// </summary>
        private string _corps_name = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string corps_name
        {
            get { return _corps_name; }
            set { _corps_name = value; }
        }

        /// <summary>
        /// The three champion counts, gold, silver and bronze under tags 6 to 8, each drop out of
        /// the stream when 0.
        /// </summary>
        private uint _champion_gold = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint champion_gold
        {
            get { return _champion_gold; }
            set { _champion_gold = value; }
        }
        private uint _champion_silver = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint champion_silver
        {
            get { return _champion_silver; }
            set { _champion_silver = value; }
        }
        private uint _champion_bronze = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint champion_bronze
        {
            get { return _champion_bronze; }
            set { _champion_bronze = value; }
        }

        /// <summary>
        /// Extra tags in a restore request are preserved here across a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RestoreTeamRoomResp")]
    public partial class RestoreTeamRoomResp : global::ProtoBuf.IExtensible
    {
        public RestoreTeamRoomResp() { }

        /// <summary>
        /// The result is optional and first here, at tag 1. A result of 0 is not written.
        /// </summary>
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }


        /// <summary>
        /// The corps_id field is tag 2 in this response but tag 1 in RestoreTeamRoomReq, so the two
        /// messages do not decode as each other.
        /// </summary>
        private uint _corps_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }


        /// <summary>
        /// The teams list is tag 3 here against tag 2 in the request. It is filled in place on
        /// decode and writes nothing when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> _teams = new global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<telnorix.proto.msg.TeamRoomInfo> teams
        {
            get { return _teams; }
        }

        /// <summary>
        /// The acc_id string is tag 4 here against tag 3 in the request, and is omitted when empty.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Unknown tags in the response are stored here lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateTeamKeyData")]
    public partial class UpdateTeamKeyData : global::ProtoBuf.IExtensible
    {
        public UpdateTeamKeyData() { }

        /// <summary>
        /// The league_type enum is the only required field in this message, so it is always
        /// written, even when it is the enum's zero value. Unlike the other messages, this one
        /// carries no match_type.
        /// </summary>
        private telnorix.proto.msg.LeagueType _league_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        /// <summary>
        /// The room_id string is omitted when empty and read as string.Empty when absent.
        /// </summary>
        private string _room_id = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// A corps_id of 0 is not written and reads back as 0.
        /// </summary>
        private uint _corps_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        /// <summary>
        /// As in the join and action messages, a pos of 0 cannot be told apart from an absent pos.
        /// </summary>
        private uint _pos = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// The user_info reference is null unless set and skipped when null.
        /// </summary>
        private telnorix.proto.msg.UserInfo _user_info = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(telnorix.proto.msg.UserInfo))]
        public telnorix.proto.msg.UserInfo user_info
        {
            get { return _user_info; }
            set { _user_info = value; }
        }
        /// <summary>
        /// The readonly role_id_list is filled through its getter. Decoding appends entries, and an
        /// empty list writes nothing under tag 6.
        /// </summary>
        private readonly global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> _role_id_list = new global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo>();
        [global::ProtoBuf.ProtoMember(6, Name = @"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<telnorix.proto.msg.RoleExInfo> role_id_list
        {
            get { return _role_id_list; }
        }

        /// <summary>
        /// Unknown fields for this message are kept here and written back on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
