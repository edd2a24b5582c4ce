/// <summary>
/// The store a build targets, held in one byte, with None as the zero default.
/// </summary>
public enum StorePlatform : byte
{
	None,
	APPStore,
	AndroidMarket
}
