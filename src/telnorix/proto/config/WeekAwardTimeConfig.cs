/*
 * Holds one time window as three string members on protobuf-net tags 1 to 3: a start time, an end
 * time and an award index. None of them is parsed or compared here, so an end before its start, or
 * an index that is not a number, passes through unchanged.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="WeekAwardTimeConfig")]
	public class WeekAwardTimeConfig : IExtensible
	{
		private string _start_time = string.Empty;
		private string _end_time = string.Empty;
		private string _award_index = string.Empty;
		private IExtension extensionObject;
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="start_time", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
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

		[ProtoMember(2, IsRequired=false, Name="end_time", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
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

		/// <summary>
		/// Typed as string despite the index name, so protobuf-net encodes it as length-delimited
		/// text and not as a varint. An empty value means the tag was absent or held an empty
		/// string.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="award_index", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string award_index
		{
			get
			{
				return this._award_index;
			}
			set
			{
				this._award_index = value;
			}
		}
	}
}
