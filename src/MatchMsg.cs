using System.Collections.Generic;
using telnorix.proto.msg;

// Token: 0x02000401 RID: 1025
public class MatchMsg
{
	// Token: 0x04003CC6 RID: 15558
	public uint playerId;

	// Token: 0x04003CC7 RID: 15559
	public uint id;

	// Token: 0x04003CC9 RID: 15561
	public uint menu_type;

	// Token: 0x04003CCA RID: 15562
	public uint cd;

	// Token: 0x04003CCB RID: 15563
	public string desc;

	// Token: 0x04003CCC RID: 15564
	public string audio_src;

	// Token: 0x04003CCD RID: 15565
	public string pop_text;

	// Token: 0x04003CD1 RID: 15569
	public MatchMsgRecvType recvType;

	// Token: 0x04003CD2 RID: 15570
	public int action_type;

	// Token: 0x04003CD3 RID: 15571
	public List<uint> conds = new List<uint>();
}
