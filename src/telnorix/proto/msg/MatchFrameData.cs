/*
 * Defines a protobuf-net message pairing a required room id string with a repeated list of frame
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"MatchFrameData")]
	public class MatchFrameData : IExtensible
	{
		/// <summary>
		/// No initializer, so room_id is null until assigned; the frames list exists from
		/// construction and decoding appends to it.
		/// </summary>
		private string _room_id;
		private readonly List<FrameInfo> _frames = new List<FrameInfo>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name=@"room_id", DataFormat = DataFormat.Default)]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

		[ProtoMember(2, Name=@"frames", DataFormat = DataFormat.Default)]
		public List<FrameInfo> frames
		{
			get { return _frames; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
