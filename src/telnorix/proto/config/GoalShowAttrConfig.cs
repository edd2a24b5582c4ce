/*
 * Holds one protobuf-net message of show settings: an id, a name, a time limit, three repeated
 * unsigned-integer lists and an action string. protobuf-net reads and writes each property by its
 * ProtoMember tag. A scalar member equal to its DefaultValue is left off the wire, so 0 and an
 * empty string look the same as an absent field. Fields whose tags no member claims are kept in
 * extensionObject through IExtensible and written back out on reserialization.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="GoalShowAttrConfig")]
	public class GoalShowAttrConfig : IExtensible
	{
		private uint _show_id = 0;
		private string _show_name = string.Empty;
		private uint _time_limit = 0;
		/// <summary>
		/// Readonly and created up front, so these lists are never null. protobuf-net adds decoded
		/// elements into the existing list instead of replacing it, so deserializing into an
		/// instance that already has items appends to them.
		/// </summary>
		private readonly List<uint> _league_type = new List<uint>();
		private readonly List<uint> _position = new List<uint>();
		private readonly List<uint> _belong_role = new List<uint>();
		private string _action = string.Empty;
		private IExtension extensionObject;
		
		/// <summary>
		/// Creates the extension store only when createIfMissing is true; with false and no unknown
		/// fields seen yet, the result can be null.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=false, Name="show_id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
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

		[ProtoMember(2, IsRequired=false, Name="show_name", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string show_name
		{
			get
			{
				return this._show_name;
			}
			set
			{
				this._show_name = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="time_limit", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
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

		/// <summary>
		/// No IsPacked is set, so each element is written as its own tag-4 varint entry, and an
		/// empty list writes nothing.
		/// </summary>
		[ProtoMember(4, Name="league_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> league_type
		{
			get
			{
				return this._league_type;
			}
		}

		[ProtoMember(5, Name="position", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> position
		{
			get
			{
				return this._position;
			}
		}

		[ProtoMember(6, Name="belong_role", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> belong_role
		{
			get
			{
				return this._belong_role;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="action", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string action
		{
			get
			{
				return this._action;
			}
			set
			{
				this._action = value;
			}
		}
	}
}
