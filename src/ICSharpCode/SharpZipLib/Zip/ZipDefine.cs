/*
 * Shared zip enums and storage contracts. CompressionMethod values equal the zip format's numeric
 * method codes, so they cast directly to and from header fields. IArchiveStorage supplies
 * temporary output, a temporary copy or a direct-update stream according to its UpdateMode. The
 * data-source interfaces hand out entry streams on demand, and ZipTestResultHandler reports test
 * progress.
 */
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	public enum CompressionMethod
	{
		Stored = 0,
		Deflated = 8,
		Deflate64 = 9,
		BZip2 = 12,
		WinZipAES = 99,
	}

	public enum FileUpdateMode
	{
		Safe,
		Direct,
	}

	public enum TestOperation
	{
		Initialising,
		EntryHeader,
		EntryData,
		EntryComplete,
		MiscellaneousTests,
		Complete,
	}

	public enum TestStrategy
	{
		FindFirstError,
		FindAllErrors,
	}

	public enum UseZip64
	{
		Off,
		On,
		Dynamic,
	}

	public delegate void ZipTestResultHandler(TestStatus status, string message);

	public interface IArchiveStorage
	{
		FileUpdateMode UpdateMode { get; }

		Stream GetTemporaryOutput();

		Stream ConvertTemporaryToFinal();

		Stream MakeTemporaryCopy(Stream stream);

		Stream OpenForDirectUpdate(Stream stream);

		void Dispose();
	}

	public interface IDynamicDataSource
	{
		Stream GetSource(ZipEntry entry, string name);
	}

	public interface IStaticDataSource
	{
		Stream GetSource();
	}

	internal interface ITaggedDataFactory
	{
		ITaggedData Create(short tag, byte[] data, int offset, int count);
	}
}
