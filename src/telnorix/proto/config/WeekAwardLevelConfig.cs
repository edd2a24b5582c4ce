/*
 * Holds one level row: a level number, a needed count, and award and background strings, on
 * protobuf-net tags 1 to 4 in that order. The fields are declared in another order, which has no
 * effect on serialization because the tags decide it. Values of 0 and empty string are omitted
 * when written and decode back to the same defaults.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="WeekAwardLevelConfig")]
	public class WeekAwardLevelConfig : IExtensible
	{
		private string _award = string.Empty;
		private uint _need_num = 0;
		private string _background = string.Empty;
		private uint _level = 0;
		private IExtension extensionObject;
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="level", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="need_num", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint need_num
		{
			get
			{
				return this._need_num;
			}
			set
			{
				this._need_num = value;
			}
		}

		/// <summary>
		/// Kept as a single string; this class does not parse any structure inside it.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="award", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string award
		{
			get
			{
				return this._award;
			}
			set
			{
				this._award = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="background", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
			}
		}
	}
}
