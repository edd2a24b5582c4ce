/// <summary>
/// Match message filters by content and by receiver, plus camera zoom modes ending in the eMax
/// bound.
/// </summary>
public enum MatchMsgAlternativeType
{
	none,
	attack,
	defense,
	communication,
	all,
}

public enum MatchMsgRecvType
{
	none,
	self,
	oppo,
	all,
}

public enum ZoomType
{
	eMatch,
	eGoal,
	ePlayerCloseUp,
	eMax,
}
