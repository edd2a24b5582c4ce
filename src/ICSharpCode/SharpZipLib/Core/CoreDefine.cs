/*
 * Callback and filter contracts for file scanning. Each handler receives the sender plus event
 * args for a file, a directory, a failure or a progress step. INameTransform rewrites file and
 * directory names, and IScanFilter decides by name whether an entry matches.
 */
namespace ICSharpCode.SharpZipLib.Core
{
	public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

	public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

	public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

	public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

	public delegate void ProgressHandler(object sender, ProgressEventArgs e);

	public interface INameTransform
	{
		string TransformFile(string name);

		string TransformDirectory(string name);
	}

	public interface IScanFilter
	{
		bool IsMatch(string name);
	}
}
