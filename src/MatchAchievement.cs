// Token: 0x020003FC RID: 1020
public class MatchAchievement
{
	// Token: 0x04003CA3 RID: 15523
	public PlayerStatistics.StatType type;

	// Token: 0x04003CA4 RID: 15524
	public uint level;

	// Token: 0x04003CA5 RID: 15525
	public string value;

	// Token: 0x04003CA6 RID: 15526
	public string title;

	// Token: 0x04003CA7 RID: 15527
	public string[] intro;
}
