/*
 * Deflater strategy options; Default is zero, so an unset field selects it.
 */
namespace ICSharpCode.SharpZipLib.Zip.Compression
{
	public enum DeflateStrategy
	{
		Default,
		Filtered,
		HuffmanOnly,
	}
}
