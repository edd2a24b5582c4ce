/*
 * Defines protobuf-net message contracts for VIP info updates, free HP claims, fight-role changes
 * and key/value attribute or income lists. Each class only holds data, and protobuf-net reads and
 * writes its properties by the tag numbers given in ProtoMember. The IExtensible hook keeps fields
 * with undeclared tags, so they survive a decode and re-encode. List members are created once and
 * have no setter, so decoded entries are added to the existing list rather than replacing it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name = @"UpdateVipInfo")]
	public class UpdateVipInfo : IExtensible
	{
		/// <summary>
		/// Null until assigned, which matches DefaultValue(null), so an unset info writes nothing
		/// for tag 1 and a decoded message without tag 1 leaves it null.
		/// </summary>
		private VipInfo _info;
		[ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public VipInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare; Extensible.GetExtensionObject
		/// creates it only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFreeHpReq")]
	public class GetFreeHpReq : IExtensible
	{
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty acc_id is left out of the
		/// encoded message and reads back as empty rather than null.
		/// </summary>
		private string _acc_id = string.Empty;
		[ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFreeHpResp")]
	public class GetFreeHpResp : IExtensible
	{
		private uint _result;
		private uint _noon_hp;
		private uint _even_hp;
		private uint _three_times_hp;
		/// <summary>
		/// Required, so result is written even when it is 0; as a tag 1 varint, a result of 3
		/// encodes as the bytes 08 03.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The three hp values are optional with a default of 0, so any of them equal to 0 is
		/// skipped on write, and a reader cannot tell an explicit 0 from an absent field.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"noon_hp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint noon_hp
		{
			get { return _noon_hp; }
			set { _noon_hp = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"even_hp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint even_hp
		{
			get { return _even_hp; }
			set { _even_hp = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"three_times_hp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint three_times_hp
		{
			get { return _three_times_hp; }
			set { _three_times_hp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"ChangeFightRole")]
	public class ChangeFightRole : IExtensible
	{
		/// <summary>
		/// Readonly and getter-only, so the list is never null; each FightRole is written as its
		/// own tag 1 entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<FightRole> _info = new List<FightRole>();
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<FightRole> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"ChangeFightRoleResp")]
	public class ChangeFightRoleResp : IExtensible
	{
		private uint _result;
		private readonly List<FightRole> _info = new List<FightRole>();
		/// <summary>
		/// Unlike GetFreeHpResp.result, this one is optional with a default of 0, so a zero result
		/// produces no bytes and decodes back to 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, Name = @"info", DataFormat = DataFormat.Default)]
		public List<FightRole> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"UpdateFightRole")]
	public class UpdateFightRole : IExtensible
	{
		private readonly List<FightRole> _info = new List<FightRole>();
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<FightRole> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"UpdateRoleMapAddAttr")]
	public class UpdateRoleMapAddAttr : IExtensible
	{
		/// <summary>
		/// Each KeyValueData is encoded as a separate tag 1 entry; DailyIncome below has the same
		/// single-field layout, so the two encode identically.
		/// </summary>
		private readonly List<KeyValueData> _info = new List<KeyValueData>();
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<KeyValueData> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"DailyIncome")]
	public class DailyIncome : IExtensible
	{
		private readonly List<KeyValueData> _info = new List<KeyValueData>();
		[ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
		public List<KeyValueData> info
		{
			get { return _info; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
