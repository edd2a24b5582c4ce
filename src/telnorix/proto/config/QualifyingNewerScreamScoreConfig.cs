/*
 * Holds a three-member record of unsigned integers, id, score and name, on protobuf-net tags 1, 2
 * and 3 with varint encoding. A value of 0 is omitted when serialized and reads back as 0.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

namespace telnorix.proto.config
{
	[Serializable, ProtoContract(Name="QualifyingNewerScreamScoreConfig")]
	public class QualifyingNewerScreamScoreConfig : IExtensible
	{
		/// <summary>
		/// Has no initializer, but a uint field starts at 0, which matches the DefaultValue of 0 on
		/// id.
		/// </summary>
		private uint _id;
		private uint _score = 0;
		private uint _name = 0;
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

		[ProtoMember(2, IsRequired=false, Name="score", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint score
		{
			get
			{
				return this._score;
			}
			set
			{
				this._score = value;
			}
		}

		/// <summary>
		/// Typed uint and encoded as a varint under tag 3, like the other two members.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="name", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(((long)0L))]
		public uint name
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
	}
}
