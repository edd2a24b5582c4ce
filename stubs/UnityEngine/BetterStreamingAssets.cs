/*
 * Stand-in for the BetterStreamingAssets plug-in, which reads files under StreamingAssets by a path
 * relative to that folder; here they are plain files under Application.streamingAssetsPath.
 */
using System.IO;
using UnityEngine;

public static class BetterStreamingAssets
{
    public static string ReadAllText(string path)
    {
        return File.ReadAllText(Path.Combine(Application.streamingAssetsPath, path));
    }

    public static bool FileExists(string path)
    {
        return File.Exists(Path.Combine(Application.streamingAssetsPath, path));
    }

    public static StreamReader OpenText(string path)
    {
        return File.OpenText(Path.Combine(Application.streamingAssetsPath, path));
    }

    /// <summary>The plug-in indexes the packaged files here; plain files need no index.</summary>
    public static void Initialize()
    {
    }
}
