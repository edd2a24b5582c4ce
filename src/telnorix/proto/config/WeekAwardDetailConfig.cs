/*
 * Holds one award detail record: a description string and five uint values on protobuf-net tags 1
 * to 6. The backing fields are declared in a different order from the tags. protobuf-net orders
 * wire output by tag number, not by field declaration, so reordering these fields changes nothing
 * on the wire, while renumbering a tag breaks compatibility with existing data. Values of 0 or
 * empty string are not written.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="WeekAwardDetailConfig")]
	public class WeekAwardDetailConfig : IExtensible
	{
		/// <summary>
		/// Declared first but carried on tag 5, as the ProtoMember attribute on desc shows.
		/// </summary>
		private string _desc = string.Empty;
		private uint _id = 0;
		private uint _addition = 0;
		private uint _type = 0;
		private uint _grade = 0;
		private uint _get_num = 0;
		private IExtension extensionObject;
		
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

		[ProtoMember(2, IsRequired=false, Name="addition", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint addition
		{
			get
			{
				return this._addition;
			}
			set
			{
				this._addition = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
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

		[ProtoMember(4, IsRequired=false, Name="grade", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint grade
		{
			get
			{
				return this._grade;
			}
			set
			{
				this._grade = value;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="desc", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string desc
		{
			get
			{
				return this._desc;
			}
			set
			{
				this._desc = value;
			}
		}

		/// <summary>
		/// Tag 6 is the highest in this message; a new member needs a number that no member here
		/// already uses.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="get_num", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint get_num
		{
			get
			{
				return this._get_num;
			}
			set
			{
				this._get_num = value;
			}
		}
	}
}
