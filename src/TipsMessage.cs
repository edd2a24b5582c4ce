/// <summary>
/// Startup and update tip kinds; NONE is zero, so a fresh TipMessageStruct carries no tip type.
/// </summary>
public enum TipsMessage
{
	NONE,
	CheckAppResVersionError,
	VersionUpdateForce,
	VersionUpdateFree,
	VersionYYBFailed,
	VersionUpdateFaildConfigError,
	VersionUpdateFaildNetWorkError,
	VersionUpdateFaildExtractZipError,
	NotWifi,
	AanalysisStreamAssetsInfoFail,
	VersionUpdateFaildCheckCRCError,
	NetworkRestricted,
	DLL_UPDATE,
	CollectUpdatableBundleError,
}
