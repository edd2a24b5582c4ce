/*
 * Defines protobuf-net message contracts for fashion operations. They cover a per-entry operation
 * result and the response that batches those entries, make and decompose requests with their
 * responses, a slot record, and a role display message that holds a list of slots. Each class only
 * carries data: the serializer encodes and decodes each property by its ProtoMember tag number,
 * and the declaration order does not matter. FashionOperationResp nests FashionOperationRespInfo
 * entries and RoleShow nests FashionSlotProto entries, so those inner contracts must stay
 * wire-compatible for the outer ones to decode.
 */
namespace telnorix.proto.msg
{
	/// <summary>
	/// One entry of FashionOperationResp.resp_info; all five fields are optional, so any field
	/// equal to its default (0 or the empty string) is left off the wire and reads back as that
	/// default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionOperationRespInfo")]
	public class FashionOperationRespInfo : global::ProtoBuf.IExtensible
	{
		private uint _result;
		private uint _type;
		private uint _flag;
		private uint _role_id;
		/// <summary>
		/// Holds fields whose tags this class does not declare; it stays null until something asks
		/// for it with createIfMissing true, and keeping it lets a decoded message be re-encoded
		/// without losing those fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Starts uuid as the empty string so it matches its DefaultValue; an untouched instance
		/// then writes nothing for tag 3, and readers get an empty string rather than null.
		/// </summary>
		public FashionOperationRespInfo()
		{
			this.uuid = "";

		}

		/// <summary>
		/// Explicit interface member through which the serializer reaches the extension store;
		/// Extensible.GetExtensionObject creates the store through the ref only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// TwosComplement writes the uint as a plain varint: 0 is skipped as the default, 5 takes
		/// one byte, 300 takes two (0xAC 0x02), and the largest uint takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}

		private string _uuid;

		/// <summary>
		/// Tag 3 sits between type and flag even though its backing field is declared further down;
		/// the wire layout follows tag numbers, not declaration order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string uuid
		{
			get { return _uuid; }
			set { _uuid = value; }
		}


		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
	}

	/// <summary>
	/// Batches several operation entries in resp_info and also carries a role_id of its own; that
	/// outer role_id and the role_id inside each entry are set and read independently.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionOperationResp")]
	public class FashionOperationResp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Created once and exposed without a setter, so the serializer fills it by adding items;
		/// decoding into an instance that already holds entries appends to them rather than
		/// replacing them, and an empty list writes nothing for tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FashionOperationRespInfo> _resp_info = new global::System.Collections.Generic.List<FashionOperationRespInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"resp_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FashionOperationRespInfo> resp_info
		{
			get { return _resp_info; }
		}


		private uint _role_id;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries one id at tag 1; FashionMakeResp declares an id of the same type at tag 2, after a
	/// result at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionMakeReq")]
	public class FashionMakeReq : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionMakeResp")]
	public class FashionMakeResp : global::ProtoBuf.IExtensible
	{
		private uint _result;
		private uint _id;
		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Each uuid in the list is written as its own tag 1 entry in the order added; duplicates are
	/// kept as given and an empty list writes no bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionDecomposeReq")]
	public class FashionDecomposeReq : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<string> _uuids = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name = @"uuids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> uuids
		{
			get { return _uuids; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A result code plus a read-only list of KeyValueData awards that, like the other lists here,
	/// is filled by adding items rather than by assignment.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionDecomposeResp")]
	public class FashionDecomposeResp : global::ProtoBuf.IExtensible
	{
		private uint _result;
		private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<KeyValueData> awards
		{
			get { return _awards; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionSlotProto")]
	public class FashionSlotProto : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _goods_id;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Sets fashion_uuid to the empty string for the same reason as uuid in
		/// FashionOperationRespInfo: unset means empty, and empty is not written.
		/// </summary>
		public FashionSlotProto()
		{
			this.fashion_uuid = "";

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _fashion_uuid;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fashion_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string fashion_uuid
		{
			get { return _fashion_uuid; }
			set { _fashion_uuid = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint goods_id
		{
			get { return _goods_id; }
			set { _goods_id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Pairs an id with the FashionSlotProto entries in fashion_slot_info; slot order is the order
	/// in which entries were added or decoded.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleShow")]
	public class RoleShow : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private readonly global::System.Collections.Generic.List<FashionSlotProto> _fashion_slot_info = new global::System.Collections.Generic.List<FashionSlotProto>();
		private global::ProtoBuf.IExtension extensionObject;

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"fashion_slot_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FashionSlotProto> fashion_slot_info
		{
			get { return _fashion_slot_info; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
