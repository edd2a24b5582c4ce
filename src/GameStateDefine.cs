/// <summary>
/// Small enums for login flow, UI layers, languages, image formats, object kinds and voice rooms;
/// GVoiceRoomType starts at 1, so zero matches no room.
/// </summary>
public enum GameState
{
	Loging,
	InGame,
}

public enum LoginType
{
	WAKEUP,
	NORMAL,
	AUTO,
	DIFF,
}

public enum UILayers
{
	Login,
	LoginLoading,
	Hall,
}

public enum LanguageCode
{
	zh_cn,
	zh_tw,
	en_us,
	th,
	vi,
	fr,
	de,
	ko,
}

public enum ImageFormat
{
	Tiff,
	Png,
	Jpg,
	Gif,
	Unknown,
}

public enum ObjAmbig
{
	None,
	U3dObj,
	NetObj,
	All,
}

public enum GVoiceRoomType
{
	RoomType_National = 1,
	RoomType_Team,
}
