/// <summary>
/// The audio manager's channel numbers, named as AudioManager reads them; each is the channel of
/// the same name in AudioChannelDef, so both name one set of channels.
/// </summary>
public enum AudioChannelIndex : uint
{
    Bgm = AudioChannelDef.BGM,
    UI = AudioChannelDef.UI,
    MatchEffect = AudioChannelDef.MATCH_EFFECT,
    Narrator = AudioChannelDef.NARRATOR,
    OutRoleSound = AudioChannelDef.OUT_ROLE_SOUND,
    MaxNum = AudioChannelDef.MAX,
}
