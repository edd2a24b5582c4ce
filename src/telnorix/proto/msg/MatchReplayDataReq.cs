/*
 * Defines a protobuf-net request message in which all four members are required: an account id, a
 * numeric id, a nested replay data message and a nested exit request.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"MatchReplayDataReq")]
	public class MatchReplayDataReq : IExtensible
	{
		/// <summary>
		/// None of the fields has an initializer, so the string and both nested messages are null
		/// and plad_id is zero until a caller assigns them.
		/// </summary>
		private string _acc_id;
		private uint _plad_id;
		private MatchReplayData _replay_data;
		private ExitGameReq _exit_game;

		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"plad_id", DataFormat = DataFormat.TwosComplement)]
		public uint plad_id
		{
			get { return _plad_id; }
			set { _plad_id = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"replay_data", DataFormat = DataFormat.Default)]
		public MatchReplayData replay_data
		{
			get { return _replay_data; }
			set { _replay_data = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"exit_game", DataFormat = DataFormat.Default)]
		public ExitGameReq exit_game
		{
			get { return _exit_game; }
			set { _exit_game = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
