using System.Collections.Generic;
using telnorix.proto.msg;
using IM;

// Token: 0x02000402 RID: 1026
public class MatchSound
{
	// Token: 0x04003CD6 RID: 15574
	public uint priority;

	// Token: 0x04003CD7 RID: 15575
	public int soundEvent;

	// Token: 0x04003CD8 RID: 15576
	public List<MatchType> matchTypes = new List<MatchType>();

	// Token: 0x04003CD9 RID: 15577
	public List<MatchSound.Item> sounds = new List<MatchSound.Item>();

	// Token: 0x04003CDA RID: 15578
	public List<MatchSound.Item> narrator_sounds = new List<MatchSound.Item>();

	// Token: 0x020003C9 RID: 969
	public class Item
	{
		// Token: 0x04003A80 RID: 14976
		public string soundId;

		// Token: 0x04003A81 RID: 14977
		public Number fLag = Number.zero;
	}
}
