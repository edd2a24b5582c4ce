/*
 * Holds one player's qualifying-match statistics as a single protobuf-net message with 23 optional
 * fields. Counts and ids are stored as unsigned varints, and averages and rates as 32-bit floats.
 * Every member has a DefaultValue that matches its initial value, so any field still at 0 or empty
 * is omitted on write and comes back as that same value on read. The IExtensible hook keeps any
 * fields whose tags the class does not declare.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name = @"QualifyingStatsInfo")]
	public class QualifyingStatsInfo : IExtensible
	{
		/// <summary>
		/// Here acc_id is a ulong varint, not the string used by the request messages in the same
		/// namespace; a 64-bit value can take up to ten bytes on the wire.
		/// </summary>
		private ulong _acc_id;
		/// <summary>
		/// name and icon start as string.Empty to match DefaultValue(""), so a new instance returns
		/// empty strings rather than null, and empty values are not written.
		/// </summary>
		private string _name = string.Empty;
		private uint _level;
		private uint _win_match;
		/// <summary>
		/// The float fields use DataFormat.FixedSize, a 32-bit encoding; win_rate at tag 5 is
		/// written as key byte 0x2D followed by four bytes, unless it is 0, in which case it is
		/// skipped.
		/// </summary>
		private float _win_rate;
		private uint _mvp;
		private uint _total_score;
		private float _avg_score;
		private float _avg_far_shoot_rate;
		private float _avg_rebound;
		private float _avg_assist;
		private float _avg_block;
		private float _avg_steal;
		private string _icon = string.Empty;
		/// <summary>
		/// body_throw_catch is a float at tag 15 with a one-byte key of 0x7D, while throw_catch at
		/// tag 23 is a separate uint count.
		/// </summary>
		private float _body_throw_catch;
		/// <summary>
		/// Tags 16 and above need a two-byte key, so role_id at tag 16 is keyed as 80 01, and
		/// role_id 5 encodes as 80 01 05.
		/// </summary>
		private uint _role_id;
		private uint _role_grade;
		private uint _far_race_times;
		private uint _rebound;
		private uint _assist;
		private uint _block;
		private uint _steal;
		private uint _throw_catch;
		[ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(ulong))]
		public ulong acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"win_match", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint win_match
		{
			get { return _win_match; }
			set { _win_match = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"win_rate", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float win_rate
		{
			get { return _win_rate; }
			set { _win_rate = value; }
		}
		[ProtoMember(6, IsRequired = false, Name = @"mvp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint mvp
		{
			get { return _mvp; }
			set { _mvp = value; }
		}
		[ProtoMember(7, IsRequired = false, Name = @"total_score", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint total_score
		{
			get { return _total_score; }
			set { _total_score = value; }
		}
		[ProtoMember(8, IsRequired = false, Name = @"avg_score", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_score
		{
			get { return _avg_score; }
			set { _avg_score = value; }
		}
		[ProtoMember(9, IsRequired = false, Name = @"avg_far_shoot_rate", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_far_shoot_rate
		{
			get { return _avg_far_shoot_rate; }
			set { _avg_far_shoot_rate = value; }
		}
		[ProtoMember(10, IsRequired = false, Name = @"avg_rebound", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_rebound
		{
			get { return _avg_rebound; }
			set { _avg_rebound = value; }
		}
		[ProtoMember(11, IsRequired = false, Name = @"avg_assist", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_assist
		{
			get { return _avg_assist; }
			set { _avg_assist = value; }
		}
		[ProtoMember(12, IsRequired = false, Name = @"avg_block", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_block
		{
			get { return _avg_block; }
			set { _avg_block = value; }
		}
		[ProtoMember(13, IsRequired = false, Name = @"avg_steal", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float avg_steal
		{
			get { return _avg_steal; }
			set { _avg_steal = value; }
		}
		[ProtoMember(14, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[ProtoMember(15, IsRequired = false, Name = @"body_throw_catch", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float body_throw_catch
		{
			get { return _body_throw_catch; }
			set { _body_throw_catch = value; }
		}
		[ProtoMember(16, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}
		[ProtoMember(17, IsRequired = false, Name = @"role_grade", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint role_grade
		{
			get { return _role_grade; }
			set { _role_grade = value; }
		}
		[ProtoMember(18, IsRequired = false, Name = @"far_race_times", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint far_race_times
		{
			get { return _far_race_times; }
			set { _far_race_times = value; }
		}
		[ProtoMember(19, IsRequired = false, Name = @"rebound", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint rebound
		{
			get { return _rebound; }
			set { _rebound = value; }
		}
		[ProtoMember(20, IsRequired = false, Name = @"assist", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint assist
		{
			get { return _assist; }
			set { _assist = value; }
		}
		[ProtoMember(21, IsRequired = false, Name = @"block", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint block
		{
			get { return _block; }
			set { _block = value; }
		}
		[ProtoMember(22, IsRequired = false, Name = @"steal", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint steal
		{
			get { return _steal; }
			set { _steal = value; }
		}
		[ProtoMember(23, IsRequired = false, Name = @"throw_catch", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint throw_catch
		{
			get { return _throw_catch; }
			set { _throw_catch = value; }
		}
		/// <summary>
		/// Stays null unless GetExtensionObject is called with createIfMissing true, so an instance
		/// never asked to create it carries no extension object.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
