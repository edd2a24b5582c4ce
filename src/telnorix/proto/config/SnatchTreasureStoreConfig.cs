/*
 * Holds one store entry of fifteen optional scalar members on protobuf-net tags 1 to 15: nine uint
 * values encoded as varints and six strings encoded as length-delimited text. When the entry is
 * written, any member equal to 0 or to an empty string is skipped. On read, an absent tag leaves
 * the initializer value in place. Times, ranges, item ids and discount bounds stay as raw strings,
 * and this class does no parsing or checking on them. Unknown tags are kept in extensionObject.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="SnatchTreasureStoreConfig")]
	public class SnatchTreasureStoreConfig : IExtensible
	{
		private uint _id = 0;
		private uint _type = 0;
		/// <summary>
		/// Kept as text; this class does not parse it or check that it falls before end_time.
		/// </summary>
		private string _start_time = string.Empty;
		private string _end_time = string.Empty;
		/// <summary>
		/// The range is carried as one string, so its bounds and separator are whatever the writer
		/// stored. Nothing here splits or validates it.
		/// </summary>
		private string _times_range = string.Empty;
		private uint _awardpack = 0;
		/// <summary>
		/// Stored as a plain number with no set of allowed values enforced here; 0 is both the
		/// default and what an absent tag decodes to.
		/// </summary>
		private uint _consume_type = 0;
		/// <summary>
		/// The single members (tags 8 and 9) and the multi members (tags 10 to 12) are independent
		/// numbers. No member derives one from another, so a discount is not computed from a cost
		/// in this class.
		/// </summary>
		private uint _consume_num_single = 0;
		private uint _discount_num_single = 0;
		/// <summary>
		/// Unsigned, so a negative count cannot be represented. A 0 stored here is omitted on the
		/// wire and reads back as 0.
		/// </summary>
		private uint _multi_times = 0;
		private uint _consume_num_multi = 0;
		private uint _discount_num_multi = 0;
		/// <summary>
		/// A single string, not a repeated field, so protobuf-net sees exactly one value under tag
		/// 13.
		/// </summary>
		private string _rare_item_id = string.Empty;
		private string _start_discount = string.Empty;
		private string _end_discount = string.Empty;
		private IExtension extensionObject;
		
		/// <summary>
		/// Returns the stored extension, creating it only when createIfMissing is true. It holds
		/// the tags that no member here maps.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="start_time", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string start_time
		{
			get
			{
				return this._start_time;
			}
			set
			{
				this._start_time = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="end_time", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string end_time
		{
			get
			{
				return this._end_time;
			}
			set
			{
				this._end_time = value;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="times_range", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string times_range
		{
			get
			{
				return this._times_range;
			}
			set
			{
				this._times_range = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="awardpack", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint awardpack
		{
			get
			{
				return this._awardpack;
			}
			set
			{
				this._awardpack = value;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="consume_type", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint consume_type
		{
			get
			{
				return this._consume_type;
			}
			set
			{
				this._consume_type = value;
			}
		}

		[ProtoMember(8, IsRequired=false, Name="consume_num_single", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint consume_num_single
		{
			get
			{
				return this._consume_num_single;
			}
			set
			{
				this._consume_num_single = value;
			}
		}

		[ProtoMember(9, IsRequired=false, Name="discount_num_single", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint discount_num_single
		{
			get
			{
				return this._discount_num_single;
			}
			set
			{
				this._discount_num_single = value;
			}
		}

		[ProtoMember(10, IsRequired=false, Name="multi_times", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint multi_times
		{
			get
			{
				return this._multi_times;
			}
			set
			{
				this._multi_times = value;
			}
		}

		[ProtoMember(11, IsRequired=false, Name="consume_num_multi", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint consume_num_multi
		{
			get
			{
				return this._consume_num_multi;
			}
			set
			{
				this._consume_num_multi = value;
			}
		}

		[ProtoMember(12, IsRequired=false, Name="discount_num_multi", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint discount_num_multi
		{
			get
			{
				return this._discount_num_multi;
			}
			set
			{
				this._discount_num_multi = value;
			}
		}

		[ProtoMember(13, IsRequired=false, Name="rare_item_id", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string rare_item_id
		{
			get
			{
				return this._rare_item_id;
			}
			set
			{
				this._rare_item_id = value;
			}
		}

		[ProtoMember(14, IsRequired=false, Name="start_discount", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string start_discount
		{
			get
			{
				return this._start_discount;
			}
			set
			{
				this._start_discount = value;
			}
		}

		[ProtoMember(15, IsRequired=false, Name="end_discount", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string end_discount
		{
			get
			{
				return this._end_discount;
			}
			set
			{
				this._end_discount = value;
			}
		}
	}
}
