/// <summary>
/// Audio channel indices. BGM is 0 and UI jumps to 2, so no channel has the value 1. The later
/// channels run to 5, and MAX is 10.
/// </summary>
public enum AudioChannelDef
{
	BGM,
	UI = 2,
	MATCH_EFFECT,
	NARRATOR,
	OUT_ROLE_SOUND,
	MAX = 10
}
