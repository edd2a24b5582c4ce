/*
 * Holds one card record with four optional scalar members: a card id, a card name, a show id and a
 * time limit, on protobuf-net tags 1 to 4. Values of 0 and empty string match their DefaultValue
 * and are omitted when serialized, so a reader cannot tell them from missing fields. Unrecognized
 * tags go into extensionObject through IExtensible.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="GoalShowExperienceCardConfig")]
	public class GoalShowExperienceCardConfig : IExtensible
	{
		private uint _show_card_id = 0;
		private string _show_card_name = string.Empty;
		private uint _show_id = 0;
		private uint _time_limit = 0;
		private IExtension extensionObject;
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="show_card_id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint show_card_id
		{
			get
			{
				return this._show_card_id;
			}
			set
			{
				this._show_card_id = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="show_card_name", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string show_card_name
		{
			get
			{
				return this._show_card_name;
			}
			set
			{
				this._show_card_name = value;
			}
		}

		/// <summary>
		/// Only a number is stored here; nothing in this class checks it against any
		/// GoalShowAttrConfig show_id.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="show_id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint show_id
		{
			get
			{
				return this._show_id;
			}
			set
			{
				this._show_id = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="time_limit", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint time_limit
		{
			get
			{
				return this._time_limit;
			}
			set
			{
				this._time_limit = value;
			}
		}
	}
}
