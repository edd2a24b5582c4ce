/*
 * Declares the protobuf-net message contracts in this namespace, one class per message. Each class
 * is a plain data holder: public properties over private fields, with ProtoMember attributes
 * giving every property a wire tag, a name and an encoding. protobuf-net reads those attributes to
 * turn an instance into bytes and back. The classes share no state and need no call order, but
 * tags, required flags and defaults must stay in step with whatever decodes these bytes. Each
 * class also implements IExtensible, so fields it does not declare can be kept on read and written
 * back out.
 */
namespace telnorix.proto.msg
{
	/// <summary>
	/// Eighteen optional members with tags 1 to 18. Strings start empty and numbers start at zero,
	/// which match their DefaultValue attributes, so a freshly built instance serializes to zero
	/// bytes. Only members that have been changed from their defaults reach the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Securitytalkflow")]
	public class Securitytalkflow : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance before it fills
		/// in members from the stream, so removing it or adding only constructors with parameters
		/// stops deserialization.
		/// </summary>
		public Securitytalkflow() {}
		
		/// <summary>
		/// The initializer must match DefaultValue(""). The writer skips a value equal to the
		/// DefaultValue, and a reader that finds no tag keeps the initializer. If the two differed,
		/// a value equal to the DefaultValue would be dropped on write and read back as the
		/// initializer instead.
		/// </summary>
		private string _gamesvrid = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gamesvrid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gamesvrid
		{
			get { return _gamesvrid; }
			set { _gamesvrid = value; }
		}
		private string _dteventtime = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string dteventtime
		{
			get { return _dteventtime; }
			set { _dteventtime = value; }
		}
		private string _gameappid = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameappid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gameappid
		{
			get { return _gameappid; }
			set { _gameappid = value; }
		}
		private string _openid = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string openid
		{
			get { return _openid; }
			set { _openid = value; }
		}
		/// <summary>
		/// TwosComplement on a uint means a plain varint of 7-bit groups. For example, 300 is
		/// written after its key as the two bytes 0xAC 0x02, 5 takes one byte, and 0 is not written
		/// at all because it equals the DefaultValue.
		/// </summary>
		private uint _platid = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint platid
		{
			get { return _platid; }
			set { _platid = value; }
		}
		private uint _areaid = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"areaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint areaid
		{
			get { return _areaid; }
			set { _areaid = value; }
		}
		private uint _zoneid = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		private string _rolename = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rolename", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rolename
		{
			get { return _rolename; }
			set { _rolename = value; }
		}
		private uint _rolelevel = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rolelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rolelevel
		{
			get { return _rolelevel; }
			set { _rolelevel = value; }
		}
		private uint _rolebattlepoint = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rolebattlepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rolebattlepoint
		{
			get { return _rolebattlepoint; }
			set { _rolebattlepoint = value; }
		}
		private string _userip = string.Empty;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"userip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string userip
		{
			get { return _userip; }
			set { _userip = value; }
		}
		private string _usersociatyid = string.Empty;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"usersociatyid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string usersociatyid
		{
			get { return _usersociatyid; }
			set { _usersociatyid = value; }
		}
		private string _receiveropenid = string.Empty;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"receiveropenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string receiveropenid
		{
			get { return _receiveropenid; }
			set { _receiveropenid = value; }
		}
		/// <summary>
		/// As with every optional number here, zero and absent look the same to the reader, so zero
		/// cannot carry a separate meaning from "not sent".
		/// </summary>
		private uint _chattype = default(uint);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"chattype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint chattype
		{
			get { return _chattype; }
			set { _chattype = value; }
		}
		private string _titlecontents = string.Empty;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"titlecontents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string titlecontents
		{
			get { return _titlecontents; }
			set { _titlecontents = value; }
		}
		private string _chatcontents = string.Empty;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"chatcontents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chatcontents
		{
			get { return _chatcontents; }
			set { _chatcontents = value; }
		}
		private string _picurl = string.Empty;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"picurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string picurl
		{
			get { return _picurl; }
			set { _picurl = value; }
		}
		/// <summary>
		/// This is the only signed member in the class. With TwosComplement, a negative value is
		/// sign-extended to 64 bits before varint encoding, so -1 takes ten bytes on the wire,
		/// while small positive values take one.
		/// </summary>
		private int _optype = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"optype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int optype
		{
			get { return _optype; }
			set { _optype = value; }
		}
		/// <summary>
		/// This stays null until the serializer or a caller asks for it with createIfMissing set.
		/// It then holds the raw bytes of any tags this class does not declare, so they survive a
		/// read and a later write of the same instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, reachable only through IExtensible. It
		/// hands the field by ref to Extensible.GetExtensionObject, which creates and stores the
		/// holder on first demand when createIfMissing is true. Every class in this file repeats
		/// the same three lines.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One optional string member under tag 1, so an instance with an empty client_time encodes to
	/// nothing. The text is carried as is, and nothing here parses or checks its format.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecMatchStart")]
	public class SecMatchStart : global::ProtoBuf.IExtensible
	{
		public SecMatchStart() {}
		
		private string _client_time = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"client_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string client_time
		{
			get { return _client_time; }
			set { _client_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Thirty-one optional members with tags 1 to 31. Tags 1 to 7 use the same names, types and
	/// numbers as tags 1 to 7 of Securitytalkflow, so code that fills one can follow the same
	/// pattern for the other. Two groups of six members, tags 9 to 14 and 15 to 20, share one
	/// layout: a string id, a string open id, three uints and a string name. Because every member
	/// has its default, an unset instance encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecReportFlow")]
	public class SecReportFlow : global::ProtoBuf.IExtensible
	{
		public SecReportFlow() {}
		
		private string _gamesvrid = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gamesvrid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gamesvrid
		{
			get { return _gamesvrid; }
			set { _gamesvrid = value; }
		}
		private string _dteventtime = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string dteventtime
		{
			get { return _dteventtime; }
			set { _dteventtime = value; }
		}
		private string _gameappid = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameappid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gameappid
		{
			get { return _gameappid; }
			set { _gameappid = value; }
		}
		private string _openid = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string openid
		{
			get { return _openid; }
			set { _openid = value; }
		}
		private uint _platid = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint platid
		{
			get { return _platid; }
			set { _platid = value; }
		}
		private uint _areaid = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"areaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint areaid
		{
			get { return _areaid; }
			set { _areaid = value; }
		}
		private uint _zoneid = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		/// <summary>
		/// This is a string rather than a number, so its contents are passed through untouched and
		/// an empty value is not written.
		/// </summary>
		private string _roundid = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roundid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roundid
		{
			get { return _roundid; }
			set { _roundid = value; }
		}
		private string _reporterid = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reporterid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reporterid
		{
			get { return _reporterid; }
			set { _reporterid = value; }
		}
		private string _reporteropenid = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reporteropenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reporteropenid
		{
			get { return _reporteropenid; }
			set { _reporteropenid = value; }
		}
		/// <summary>
		/// Like its twin reportedareaid at tag 17, this is a varint uint whose zero is omitted.
		/// Keeping the two groups' tags in step with their order matters only for readers, since
		/// each tag is decoded on its own.
		/// </summary>
		private uint _reporterareaid = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reporterareaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reporterareaid
		{
			get { return _reporterareaid; }
			set { _reporterareaid = value; }
		}
		private uint _reporterpartitionid = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reporterpartitionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reporterpartitionid
		{
			get { return _reporterpartitionid; }
			set { _reporterpartitionid = value; }
		}
		private uint _reporterplatid = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"reporterplatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reporterplatid
		{
			get { return _reporterplatid; }
			set { _reporterplatid = value; }
		}
		private string _reportername = string.Empty;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"reportername", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reportername
		{
			get { return _reportername; }
			set { _reportername = value; }
		}
		private string _reportedid = string.Empty;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"reportedid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reportedid
		{
			get { return _reportedid; }
			set { _reportedid = value; }
		}
		private string _reportedopenid = string.Empty;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reportedopenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reportedopenid
		{
			get { return _reportedopenid; }
			set { _reportedopenid = value; }
		}
		private uint _reportedareaid = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reportedareaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reportedareaid
		{
			get { return _reportedareaid; }
			set { _reportedareaid = value; }
		}
		private uint _reportedpartitionid = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reportedpartitionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reportedpartitionid
		{
			get { return _reportedpartitionid; }
			set { _reportedpartitionid = value; }
		}
		private uint _reportedplatid = default(uint);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"reportedplatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reportedplatid
		{
			get { return _reportedplatid; }
			set { _reportedplatid = value; }
		}
		private string _reportedname = string.Empty;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"reportedname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reportedname
		{
			get { return _reportedname; }
			set { _reportedname = value; }
		}
		/// <summary>
		/// Only tag 21 identifies this member in the binary encoding. The Name text, spelled as it
		/// stands, appears only in schema or text output. Renaming the C# property does not change
		/// the bytes, but changing the tag does.
		/// </summary>
		private uint _reportScence = default(uint);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"reportScence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reportScence
		{
			get { return _reportScence; }
			set { _reportScence = value; }
		}
		private string _description = string.Empty;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// Free text stored as a string. protobuf-net writes it as UTF-8 with a length prefix, so
		/// the byte count, not the character count, decides its size on the wire.
		/// </summary>
		private string _chatcontent = string.Empty;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"chatcontent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chatcontent
		{
			get { return _chatcontent; }
			set { _chatcontent = value; }
		}
		/// <summary>
		/// Tags 24 to 30 are seven separate scalar members rather than one repeated field. Each is
		/// written on its own only when it is nonzero, so a report with just reason3 set carries a
		/// single tag-27 entry.
		/// </summary>
		private uint _reason0 = default(uint);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"reason0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason0
		{
			get { return _reason0; }
			set { _reason0 = value; }
		}
		private uint _reason1 = default(uint);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"reason1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason1
		{
			get { return _reason1; }
			set { _reason1 = value; }
		}
		private uint _reason2 = default(uint);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"reason2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason2
		{
			get { return _reason2; }
			set { _reason2 = value; }
		}
		private uint _reason3 = default(uint);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"reason3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason3
		{
			get { return _reason3; }
			set { _reason3 = value; }
		}
		private uint _reason4 = default(uint);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"reason4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason4
		{
			get { return _reason4; }
			set { _reason4 = value; }
		}
		private uint _reason5 = default(uint);
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"reason5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason5
		{
			get { return _reason5; }
			set { _reason5 = value; }
		}
		private uint _reason6 = default(uint);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"reason6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reason6
		{
			get { return _reason6; }
			set { _reason6 = value; }
		}
		/// <summary>
		/// This is declared as a uint, not a bool, so any value round-trips unchanged. A value of 0
		/// is omitted and reads back as 0.
		/// </summary>
		private uint _ishangup = default(uint);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"ishangup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ishangup
		{
			get { return _ishangup; }
			set { _ishangup = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// server_id is the only required member. protobuf-net writes it even when it is zero, while
	/// the other scalars are omitted at their defaults. The endpoints list adds repeated
	/// submessages under tag 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HandshakeRequest")]
	public class HandshakeRequest : global::ProtoBuf.IExtensible
	{
		public HandshakeRequest() {}
		
		/// <summary>
		/// There is no initializer and no DefaultValue, because IsRequired makes the writer emit it
		/// every time. For example, server_id 0 still produces the key byte 0x08 (tag 1 shifted
		/// left by three, wire type 0) followed by 0x00.
		/// </summary>
		private uint _server_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		private uint _group_id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		private string _ip = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		private uint _port = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint port
		{
			get { return _port; }
			set { _port = value; }
		}
		private string _extern_ip = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extern_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string extern_ip
		{
			get { return _extern_ip; }
			set { _extern_ip = value; }
		}
		/// <summary>
		/// The list is readonly and created with the object, and the property has no setter.
		/// protobuf-net therefore adds decoded items into this same list. Each element is written
		/// as its own length-delimited tag-6 entry, in list order, and an empty list writes
		/// nothing. Callers change its contents through Add or Clear, not by assignment.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GatewayEndpoint> _endpoints = new global::System.Collections.Generic.List<GatewayEndpoint>();
		[global::ProtoBuf.ProtoMember(6, Name=@"endpoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GatewayEndpoint> endpoints
		{
			get { return _endpoints; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Every member is optional with a zero default, so a reply whose result is 0 carries no result
	/// tag at all. A reader cannot tell "result 0" from "result not sent", and both yield 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HandshakeResponse")]
	public class HandshakeResponse : global::ProtoBuf.IExtensible
	{
		public HandshakeResponse() {}
		
		private uint _server_id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		private uint _group_id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		/// <summary>
		/// A uint varint. Its zero default is omitted like the others, and nothing here converts or
		/// checks what the number holds.
		/// </summary>
		private uint _boot_time = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boot_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint boot_time
		{
			get { return _boot_time; }
			set { _boot_time = value; }
		}
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only a repeated string under tag 1, so an instance with no entries encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReloadLuaFile")]
	public class ReloadLuaFile : global::ProtoBuf.IExtensible
	{
		public ReloadLuaFile() {}
		
		/// <summary>
		/// Each entry is written as a separate tag-1 string, in list order, and duplicates are
		/// kept. The list is filled in place on read, as with the endpoint lists, because the
		/// property has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _lua_file = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"lua_file", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> lua_file
		{
			get { return _lua_file; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Tags 1, 2 and 4 are required, so they are always written even at zero. Tag 3 is a repeated
	/// submessage list that writes nothing when empty. A minimal instance therefore still encodes
	/// three key and value pairs.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportServerLoad")]
	public class ReportServerLoad : global::ProtoBuf.IExtensible
	{
		public ReportServerLoad() {}
		
		private uint _server_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		private uint _plat_index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"plat_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint plat_index
		{
			get { return _plat_index; }
			set { _plat_index = value; }
		}
		/// <summary>
		/// This works like HandshakeRequest.endpoints: it is created once, filled in place on read,
		/// and written as one length-delimited tag-3 entry per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GatewayEndpoint> _endpoints = new global::System.Collections.Generic.List<GatewayEndpoint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"endpoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GatewayEndpoint> endpoints
		{
			get { return _endpoints; }
		}
		/// <summary>
		/// This member is declared after the list but carries tag 4. protobuf-net orders output by
		/// tag, so the tag-3 endpoint entries are written before it.
		/// </summary>
		private uint _load_info;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"load_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint load_info
		{
			get { return _load_info; }
			set { _load_info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both members are required, so each instance always encodes two varints, under tags 1 and 2,
	/// even when both are zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerDiscontinueInfo")]
	public class ServerDiscontinueInfo : global::ProtoBuf.IExtensible
	{
		public ServerDiscontinueInfo() {}
		
		private uint _server_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_type
		{
			get { return _server_type; }
			set { _server_type = value; }
		}
		private uint _server_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The single member is required, so every instance carries it, even when it is 0.0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Heartbeat")]
	public class Heartbeat : global::ProtoBuf.IExtensible
	{
		public Heartbeat() {}
		
		private double _server_time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Two optional uints. When both are zero the instance encodes to zero bytes, so a reader gets
	/// 0 for each whether or not the sender set them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeartbeatConfig")]
	public class HeartbeatConfig : global::ProtoBuf.IExtensible
	{
		public HeartbeatConfig() {}
		
		private uint _interval = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint interval
		{
			get { return _interval; }
			set { _interval = value; }
		}
		private uint _probes = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"probes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint probes
		{
			get { return _probes; }
			set { _probes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This class has no members, so an instance always encodes to zero bytes unless its extension
	/// object holds unknown fields read earlier. Its only content is its type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnNewDayCome")]
	public class OnNewDayCome : global::ProtoBuf.IExtensible
	{
		public OnNewDayCome() {}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// content is required, while target is optional with a zero default, so target 0 is not
	/// written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoticeToClient")]
	public class NoticeToClient : global::ProtoBuf.IExtensible
	{
		public NoticeToClient() {}
		
		/// <summary>
		/// Unlike the other string fields in this file, this one has no initializer, so it stays
		/// null until it is assigned.
		/// </summary>
		private string _content;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private uint _target = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint target
		{
			get { return _target; }
			set { _target = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both members are optional. serial_no 0 and an empty content are omitted, so a default
	/// instance encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerDataTransfer")]
	public class ServerDataTransfer : global::ProtoBuf.IExtensible
	{
		public ServerDataTransfer() {}
		
		private uint _serial_no = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serial_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint serial_no
		{
			get { return _serial_no; }
			set { _serial_no = value; }
		}
		/// <summary>
		/// The text is written as a length-prefixed UTF-8 string. Nothing here parses it, so any
		/// structure inside it is up to the code that fills and reads it.
		/// </summary>
		private string _content = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
