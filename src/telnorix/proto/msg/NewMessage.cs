/*
 * Declares protobuf-net contracts for setting a player's proficiency, storing and querying
 * out-of-fight buffs, and claiming first-recharge awards or discounted goods. Each request that
 * carries acc_id has a matching response that also carries acc_id, and some of those responses add
 * a result. OutFightBuffDBData is the full buff record, and OutFightBuffDBDataList wraps many such
 * records under one tag. OutFightBuffInfo is a two-field summary returned in a list by
 * GetOutFightBuffInfoResp. Every class keeps fields with unknown tags through its IExtensible
 * extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name = @"PlayerProficiencySetReq")]
	public class PlayerProficiencySetReq : IExtensible
	{
		/// <summary>
		/// Unlike GetFreeHpReq.acc_id, this has no empty-string initializer and no DefaultValue, so
		/// a new instance holds null here until assigned.
		/// </summary>
		private string _acc_id;
		private uint _proficiency;
		[ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		/// <summary>
		/// Optional with a default of 0, so a proficiency of 0 is not written, and a zero setting
		/// and an absent one decode the same way.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"proficiency", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint proficiency
		{
			get { return _proficiency; }
			set { _proficiency = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"PlayerProficiencySetRsp")]
	public class PlayerProficiencySetRsp : IExtensible
	{
		private string _acc_id;
		private uint _result;
		private uint _proficiency;
		[ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		/// <summary>
		/// acc_id and result are both required and always encoded, including a result of 0, while
		/// proficiency is dropped whenever it is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"proficiency", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint proficiency
		{
			get { return _proficiency; }
			set { _proficiency = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"OutFightBuffDBData")]
	public class OutFightBuffDBData : IExtensible
	{
		/// <summary>
		/// Only id is required; every other scalar defaults to 0 and is omitted when 0, so a record
		/// holding only id 7 encodes as the two bytes 08 07.
		/// </summary>
		private uint _id;
		private uint _buff_type;
		private uint _buff_goods_id;
		private uint _buff_coefficient;
		private uint _event;
		/// <summary>
		/// This is a repeated uint without IsPacked, so each entry gets its own key byte 0x30 (tag
		/// 6, varint); for example, game modes 1 and 2 encode as 30 01 30 02.
		/// </summary>
		private readonly List<uint> _game_mode = new List<uint>();
		private uint _sub_buff_type;
		private uint _buff_continue;
		private uint _can_buff_addup;
		private uint _pre_buy;
		private uint _lastRefreshTime;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"buff_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint buff_type
		{
			get { return _buff_type; }
			set { _buff_type = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"buff_goods_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint buff_goods_id
		{
			get { return _buff_goods_id; }
			set { _buff_goods_id = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"buff_coefficient", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint buff_coefficient
		{
			get { return _buff_coefficient; }
			set { _buff_coefficient = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"event", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint @event
		{
			get { return _event; }
			set { _event = value; }
		}
		[ProtoMember(6, Name = @"game_mode", DataFormat = DataFormat.TwosComplement)]
		public List<uint> game_mode
		{
			get { return _game_mode; }
		}

		[ProtoMember(7, IsRequired = false, Name = @"sub_buff_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint sub_buff_type
		{
			get { return _sub_buff_type; }
			set { _sub_buff_type = value; }
		}
		[ProtoMember(8, IsRequired = false, Name = @"buff_continue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint buff_continue
		{
			get { return _buff_continue; }
			set { _buff_continue = value; }
		}
		[ProtoMember(9, IsRequired = false, Name = @"can_buff_addup", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint can_buff_addup
		{
			get { return _can_buff_addup; }
			set { _can_buff_addup = value; }
		}
		[ProtoMember(10, IsRequired = false, Name = @"pre_buy", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint pre_buy
		{
			get { return _pre_buy; }
			set { _pre_buy = value; }
		}
		/// <summary>
		/// Stored as a 32-bit unsigned varint, so values of 128 or more take more than one byte, up
		/// to five bytes for the largest uint.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name = @"lastRefreshTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint lastRefreshTime
		{
			get { return _lastRefreshTime; }
			set { _lastRefreshTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"OutFightBuffDBDataList")]
	public class OutFightBuffDBDataList : IExtensible
	{
		/// <summary>
		/// Holds any number of OutFightBuffDBData records as repeated tag 1 entries, so the whole
		/// set can be encoded or decoded as one message.
		/// </summary>
		private readonly List<OutFightBuffDBData> _buffList = new List<OutFightBuffDBData>();
		[ProtoMember(1, Name = @"buffList", DataFormat = DataFormat.Default)]
		public List<OutFightBuffDBData> buffList
		{
			get { return _buffList; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"OutFightBuffInfo")]
	public class OutFightBuffInfo : IExtensible
	{
		/// <summary>
		/// Both members are required and written even when 0, unlike buff_continue in
		/// OutFightBuffDBData, which is skipped at 0.
		/// </summary>
		private uint _buff_id;
		private uint _buff_continue;
		[ProtoMember(1, IsRequired = true, Name = @"buff_id", DataFormat = DataFormat.TwosComplement)]
		public uint buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"buff_continue", DataFormat = DataFormat.TwosComplement)]
		public uint buff_continue
		{
			get { return _buff_continue; }
			set { _buff_continue = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetOutFightBuffInfoReq")]
	public class GetOutFightBuffInfoReq : IExtensible
	{
		private string _acc_id;
		[ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetOutFightBuffInfoResp")]
	public class GetOutFightBuffInfoResp : IExtensible
	{
		private string _acc_id;
		/// <summary>
		/// Getter-only list, so decoded OutFightBuffInfo entries are added to this instance, and
		/// merging a second message into the same object appends to the earlier entries.
		/// </summary>
		private readonly List<OutFightBuffInfo> _buff_list = new List<OutFightBuffInfo>();
		[ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		[ProtoMember(2, Name = @"buff_list", DataFormat = DataFormat.Default)]
		public List<OutFightBuffInfo> buff_list
		{
			get { return _buff_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFirstRechargeAwardsReq")]
	public class GetFirstRechargeAwardsReq : IExtensible
	{
		/// <summary>
		/// select_id is the only declared field and defaults to 0, so a request with id 0 encodes
		/// to an empty body, apart from any retained unknown fields.
		/// </summary>
		private uint _select_id;
		[ProtoMember(1, IsRequired = false, Name = @"select_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint select_id
		{
			get { return _select_id; }
			set { _select_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"GetFirstRechargeAwardsResp")]
	public class GetFirstRechargeAwardsResp : IExtensible
	{
		/// <summary>
		/// result and first_recharge are optional with a default of 0, so either is left off the
		/// wire when it is 0; awards stays an empty, non-null list when no entries arrive.
		/// </summary>
		private uint _result;
		private readonly List<KeyValueData> _awards = new List<KeyValueData>();
		private uint _first_recharge;
		[ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, Name = @"awards", DataFormat = DataFormat.Default)]
		public List<KeyValueData> awards
		{
			get { return _awards; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"first_recharge", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint first_recharge
		{
			get { return _first_recharge; }
			set { _first_recharge = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"BuyFirstRechargeDiscountGoods")]
	public class BuyFirstRechargeDiscountGoods : IExtensible
	{
		/// <summary>
		/// Optional with a default of 0, so an id of 0 writes nothing for tag 1; any other id is
		/// written as a varint, for example 200 as 08 C8 01.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
