/*
 * Static helpers for asset-bundle packing. They hold the bundle map and MD5 file names and a list
 * of encrypted bundle names, and provide file search and delete helpers, string splitting and MD5
 * hex digests.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;

public class PackUtils
{
    public const string BUNDLEMAP_FILE = "bundlemap.map.txt";
    public const string SBundle_MD5_FILE = "bundlemapmd5.txt";
    public const string SBundle_DEL_FILE = "/bundlemapdel.txt";
    /// <summary>
    /// Starts empty, so IsEncryptedBundle returns false until this array is assigned.
    /// </summary>
    public static string[] mEncryptedBundles = new string[0];

    /// <summary>
    /// Linear scan with exact, case-sensitive string equality.
    /// </summary>
    public static bool IsEncryptedBundle(string bundleName)
    {
        for (int i = 0; i < mEncryptedBundles.Length; i++)
        {
            if (mEncryptedBundles[i] == bundleName)
            {
                return true;
            }
        }
        return false;
    }


    public static string ASSETBUNDLES_MAP_FILE = "assetbundles.map.txt";
    public static string ASSETBUNDLES_VERSION_FILE = "assetbundles.md5.txt";

    /// <summary>
    /// searchPattern may hold several patterns separated by '|', such as "*.png|*.jpg", and each
    /// one is searched separately. Paths are normalised to forward slashes, .meta files are
    /// dropped, and a file matched by more than one pattern is kept once, in first-seen order.
    /// </summary>
    public static string[] GetAllFiles(string path, string searchPattern, SearchOption searOption)
    {
        string[] searPatterns = searchPattern.Split('|');
        List<string> files = new List<string>();
        int i = 0;
        for (i = 0; i < searPatterns.Length; i++)
        {
            files.AddRange(Directory.GetFiles(path, searPatterns[i], searOption));
        }

        List<string> tFileList = new List<string>();
        for (int j = 0; j < files.Count; j++)
        {
            string file = files[j].Replace("\\", "/");
            if (Path.GetExtension(file).Equals("meta") || Path.GetExtension(file).Equals(".meta"))
            {
                continue;
            }
            if (!tFileList.Contains(file))
                tFileList.Add(file);
        }
        return tFileList.ToArray();
    }

    /// <summary>
    /// Deletes matching files only; the directory tree itself stays in place.
    /// </summary>
    public static void ClearFolder(string path, string filter = "*.*", SearchOption opt = SearchOption.AllDirectories)
    {
        string[] files = Directory.GetFiles(path, filter, opt);
        foreach (string file in files)
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// Deletes the directory itself together with everything inside it, not just its contents.
    /// </summary>
    public static void EmptyDirectory(string path)
    {
        DirectoryInfo dinfo = new DirectoryInfo(path);
        dinfo.Delete(true);
    }

    public static long GetFileLength(string path)
    {
        FileInfo fh = new FileInfo(path);
        return fh.Length;
    }

    /// <summary>
    /// An empty string gives an empty array rather than Split's one-element array holding "".
    /// </summary>
    public static string[] StringToStringArray(string s, char splitchar)
    {
        if (s.Length == 0)
        {
            return new string[0];
        }
        string[] result = s.Split(splitchar);
        return result;
    }

    /// <summary>
    /// Hashes the ASCII bytes of str, where characters outside ASCII become '?', and returns 32
    /// lowercase hex characters, two per byte.
    /// </summary>
    public static string GetMD5Str(string str)
    {
        byte[] hash;
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            hash = md5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i += 1)
        {
            sb.AppendFormat("{0:x2}", hash[i]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Hashes from the stream's current position to its end.
    /// </summary>
    public static string GetMD5Str(Stream stream)
    {
        byte[] hash;
        using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            hash = md5.ComputeHash(stream);
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i += 1)
        {
            sb.AppendFormat("{0:x2}", hash[i]);
        }
        return sb.ToString();
    }
}
