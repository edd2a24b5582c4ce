/*
 * Holds one match configuration row of thirty optional scalar members, read and written by
 * protobuf-net: uint values as varints and strings as length-delimited text. Tags run 1 to 15 and
 * then 17 to 31. No member uses tag 16, so a field 16 in incoming data is kept in extensionObject
 * and written back instead of being dropped. Times, conditions, ids held as strings, and links all
 * stay as raw text with no parsing or validation here. Any member equal to 0 or to an empty string
 * is omitted from output, and the many start and end string pairs are never compared by this
 * class.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="WeekMatchConfig")]
	public class WeekMatchConfig : IExtensible
	{
		/// <summary>
		/// In the protobuf encoding, tags 1 to 15 take one byte for the field key and tags from 16
		/// up take two. Reassigning numbers therefore changes both message size and compatibility
		/// with existing data.
		/// </summary>
		private uint _id = 0;
		/// <summary>
		/// A single uint here, whereas GoalShowAttrConfig.league_type is a repeated list; the two
		/// share a name, not a type.
		/// </summary>
		private uint _league_type = 0;
		private uint _match_type = 0;
		private string _name = string.Empty;
		private string _icon = string.Empty;
		/// <summary>
		/// Free text carried as it is; nothing here parses it or checks it against other members.
		/// </summary>
		private string _condition = string.Empty;
		private uint _score_regular = 0;
		private uint _team_regular = 0;
		/// <summary>
		/// Like the normal, special and show pairs below, league_start and league_end are strings.
		/// The order between start and end is not enforced, and an empty value is what an absent
		/// tag decodes to.
		/// </summary>
		private string _league_start = string.Empty;
		private string _league_end = string.Empty;
		/// <summary>
		/// An unsigned count with no range check; 0 is both its default and the value an absent tag
		/// yields.
		/// </summary>
		private uint _normal_day = 0;
		private string _normal_start = string.Empty;
		private string _normal_end = string.Empty;
		private string _special_start = string.Empty;
		private string _special_end = string.Empty;
		/// <summary>
		/// Mapped to tag 17. Tag 16 has no member, so a member later added on 16 would start
		/// decoding whatever field 16 data the extension store now keeps.
		/// </summary>
		private string _describe = string.Empty;
		private string _notice_regular = string.Empty;
		/// <summary>
		/// awards_regular and all_awards_regular, like mail_id and all_mail_id, are separate
		/// numbers with separate tags; setting one leaves the other unchanged.
		/// </summary>
		private uint _awards_regular = 0;
		private uint _mail_id = 0;
		private uint _scene = 0;
		/// <summary>
		/// A plain uint on tag 22 with no allowed range enforced here.
		/// </summary>
		private uint _refresh = 0;
		/// <summary>
		/// rule_id and task_id are strings, not uints, so protobuf-net writes them as
		/// length-delimited text. Changing either to a number type would make existing tag 23 or 24
		/// data unreadable as that type.
		/// </summary>
		private string _rule_id = string.Empty;
		private string _task_id = string.Empty;
		private string _ticket = string.Empty;
		/// <summary>
		/// Stored as a plain string without format checks; an empty value is omitted on output.
		/// </summary>
		private string _watch_url = string.Empty;
		private uint _all_mail_id = 0;
		private uint _all_awards_regular = 0;
		/// <summary>
		/// On tag 29. show_start and show_end are independent of the league, normal and special
		/// pairs, and nothing ties them together in this class.
		/// </summary>
		private string _show_start = string.Empty;
		private string _show_end = string.Empty;
		private string _outsideicon = string.Empty;
		private IExtension extensionObject;
		
		/// <summary>
		/// Creates the extension store on demand when createIfMissing is true, so an instance that
		/// never met an unknown tag carries none.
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

		[ProtoMember(2, IsRequired=false, Name="league_type", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint league_type
		{
			get
			{
				return this._league_type;
			}
			set
			{
				this._league_type = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="match_type", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint match_type
		{
			get
			{
				return this._match_type;
			}
			set
			{
				this._match_type = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="name", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		[ProtoMember(5, IsRequired=false, Name="icon", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this._icon = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="condition", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string condition
		{
			get
			{
				return this._condition;
			}
			set
			{
				this._condition = value;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="score_regular", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint score_regular
		{
			get
			{
				return this._score_regular;
			}
			set
			{
				this._score_regular = value;
			}
		}

		[ProtoMember(8, IsRequired=false, Name="team_regular", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint team_regular
		{
			get
			{
				return this._team_regular;
			}
			set
			{
				this._team_regular = value;
			}
		}

		[ProtoMember(9, IsRequired=false, Name="league_start", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string league_start
		{
			get
			{
				return this._league_start;
			}
			set
			{
				this._league_start = value;
			}
		}

		[ProtoMember(10, IsRequired=false, Name="league_end", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string league_end
		{
			get
			{
				return this._league_end;
			}
			set
			{
				this._league_end = value;
			}
		}

		[ProtoMember(11, IsRequired=false, Name="normal_day", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint normal_day
		{
			get
			{
				return this._normal_day;
			}
			set
			{
				this._normal_day = value;
			}
		}

		[ProtoMember(12, IsRequired=false, Name="normal_start", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string normal_start
		{
			get
			{
				return this._normal_start;
			}
			set
			{
				this._normal_start = value;
			}
		}

		[ProtoMember(13, IsRequired=false, Name="normal_end", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string normal_end
		{
			get
			{
				return this._normal_end;
			}
			set
			{
				this._normal_end = value;
			}
		}

		[ProtoMember(14, IsRequired=false, Name="special_start", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string special_start
		{
			get
			{
				return this._special_start;
			}
			set
			{
				this._special_start = value;
			}
		}

		[ProtoMember(15, IsRequired=false, Name="special_end", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string special_end
		{
			get
			{
				return this._special_end;
			}
			set
			{
				this._special_end = value;
			}
		}

		[ProtoMember(17, IsRequired=false, Name="describe", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string describe
		{
			get
			{
				return this._describe;
			}
			set
			{
				this._describe = value;
			}
		}

		[ProtoMember(18, IsRequired=false, Name="notice_regular", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string notice_regular
		{
			get
			{
				return this._notice_regular;
			}
			set
			{
				this._notice_regular = value;
			}
		}

		[ProtoMember(19, IsRequired=false, Name="awards_regular", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint awards_regular
		{
			get
			{
				return this._awards_regular;
			}
			set
			{
				this._awards_regular = value;
			}
		}

		[ProtoMember(20, IsRequired=false, Name="mail_id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint mail_id
		{
			get
			{
				return this._mail_id;
			}
			set
			{
				this._mail_id = value;
			}
		}

		[ProtoMember(21, IsRequired=false, Name="scene", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint scene
		{
			get
			{
				return this._scene;
			}
			set
			{
				this._scene = value;
			}
		}

		[ProtoMember(22, IsRequired=false, Name="refresh", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint refresh
		{
			get
			{
				return this._refresh;
			}
			set
			{
				this._refresh = value;
			}
		}

		[ProtoMember(23, IsRequired=false, Name="rule_id", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string rule_id
		{
			get
			{
				return this._rule_id;
			}
			set
			{
				this._rule_id = value;
			}
		}

		[ProtoMember(24, IsRequired=false, Name="task_id", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string task_id
		{
			get
			{
				return this._task_id;
			}
			set
			{
				this._task_id = value;
			}
		}

		[ProtoMember(25, IsRequired=false, Name="ticket", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string ticket
		{
			get
			{
				return this._ticket;
			}
			set
			{
				this._ticket = value;
			}
		}

		[ProtoMember(26, IsRequired=false, Name="watch_url", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string watch_url
		{
			get
			{
				return this._watch_url;
			}
			set
			{
				this._watch_url = value;
			}
		}

		[ProtoMember(27, IsRequired=false, Name="all_mail_id", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint all_mail_id
		{
			get
			{
				return this._all_mail_id;
			}
			set
			{
				this._all_mail_id = value;
			}
		}

		[ProtoMember(28, IsRequired=false, Name="all_awards_regular", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint all_awards_regular
		{
			get
			{
				return this._all_awards_regular;
			}
			set
			{
				this._all_awards_regular = value;
			}
		}

		[ProtoMember(29, IsRequired=false, Name="show_start", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string show_start
		{
			get
			{
				return this._show_start;
			}
			set
			{
				this._show_start = value;
			}
		}

		[ProtoMember(30, IsRequired=false, Name="show_end", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string show_end
		{
			get
			{
				return this._show_end;
			}
			set
			{
				this._show_end = value;
			}
		}

		/// <summary>
		/// Tag 31 is the highest used. Both the getter and the setter pass the value through with
		/// no trimming or checks.
		/// </summary>
		[ProtoMember(31, IsRequired=false, Name="outsideicon", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string outsideicon
		{
			get
			{
				return this._outsideicon;
			}
			set
			{
				this._outsideicon = value;
			}
		}
	}
}
