using System.Collections.Generic;

// Token: 0x020003FF RID: 1023
public class MatchEffectData
{
	// Token: 0x04003CC1 RID: 15553
	public string SceneName;

	// Token: 0x04003CC2 RID: 15554
	public LinkedList<KeyValuePair<uint, string>> Effects = new LinkedList<KeyValuePair<uint, string>>();
}
