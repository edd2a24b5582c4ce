/*
 * Defines a protobuf-net message grouping seven optional nested messages, one per nested data
 * type, each under its own tag. All start null and a null member is not written, so the receiver
 * sees only the members the sender assigned. Nothing in the class limits how many of them are set
 * at once.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"MatchDiffDetailData")]
	public class MatchDiffDetailData : IExtensible
	{
		/// <summary>
		/// A non-null instance is written even when it has no fields, so the receiver gets a
		/// non-null member back even for the field-less career and entertainment types.
		/// </summary>
		private RegularDiffData _regular = null;
		private ChallengeDiffData _challenge = null;
		private QualifyingDiffData _qualifying = null;
		private RoomDiffData _room = null;
		private EntertainmentDiffData _entertainment = null;
		private CareerDiffData _career = null;
		private PractiseDiffData _practise = null;
		private IExtension extensionObject;

		/// <summary>
		/// Tags 1 to 7 follow declaration order here; each nested message is encoded
		/// length-delimited under its tag.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"regular", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public RegularDiffData regular
		{
			get { return _regular; }
			set { _regular = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"challenge", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ChallengeDiffData challenge
		{
			get { return _challenge; }
			set { _challenge = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"qualifying", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public QualifyingDiffData qualifying
		{
			get { return _qualifying; }
			set { _qualifying = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"room", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public RoomDiffData room
		{
			get { return _room; }
			set { _room = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"entertainment", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public EntertainmentDiffData entertainment
		{
			get { return _entertainment; }
			set { _entertainment = value; }
		}

		[ProtoMember(6, IsRequired = false, Name=@"career", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CareerDiffData career
		{
			get { return _career; }
			set { _career = value; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"practise", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public PractiseDiffData practise
		{
			get { return _practise; }
			set { _practise = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
