using System.Collections.Generic;

// Token: 0x020003FD RID: 1021
public class MatchCustomMsg
{
	// Token: 0x04003CAE RID: 15534
	public uint playerId;

	// Token: 0x04003CAF RID: 15535
	public uint id;

	// Token: 0x04003CB0 RID: 15536
	public MatchMsgRecvType recvType;

	// Token: 0x04003CB1 RID: 15537
	public uint menu_type;

	// Token: 0x04003CB2 RID: 15538
	public List<uint> conds = new List<uint>();

	// Token: 0x04003CB9 RID: 15545
	public uint alternative;

	// Token: 0x04003CBA RID: 15546
	public MatchMsgAlternativeType alternativeType;

	// Token: 0x04003CBB RID: 15547
	public string desc;

	// Token: 0x04003CBC RID: 15548
	public uint cd;

	// Token: 0x04003CBD RID: 15549
	public string pop_text;

	// Token: 0x04003CBE RID: 15550
	public int action_type;

	// Token: 0x04003CBF RID: 15551
	public string audio_src;
}
