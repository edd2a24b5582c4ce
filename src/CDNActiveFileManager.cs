/*
 * Keeps a local cache, under a per-platform CDN/Active folder, of files downloaded from URLs, and
 * loads cached files as textures. DownLoadFile registers a file and downloads it only if it is
 * missing. LoadTexture reads a cached file and passes the texture to a callback. ClearCache
 * deletes unregistered files and resets the registry. Coroutines run on the EngineFramework
 * singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CDNActiveFileManager : Singleton<CDNActiveFileManager>
{
    private string cdnFolder = string.Empty;
    /// <summary>
    /// Cache paths registered by DownLoadFile since the last ClearCache; ClearCache keeps only
    /// these files.
    /// </summary>
    private HashSet<string> filesSet = new HashSet<string>();

    public string CDNFolder
    {
        get
        {
            // The path is built, and the directory created, on the first read only; later reads
            // reuse the stored string.
            if (string.IsNullOrEmpty(cdnFolder))
            {
                var folder = string.Format("{0}/{1}/{2}", GlobalConst.PersistentDataPath, GlobalConst.GamePlatPath, "CDN/Active");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                cdnFolder = folder;
            }
            return cdnFolder;
        }
    }

    /// <summary>
    /// Keeps only the last path segment, so a/b/pic.png maps to CDNFolder/pic.png and two URLs with
    /// the same file name share one cache file. Returns null for null or empty input.
    /// </summary>
    string CDNFile(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            return null;
        }

        var name = Path.GetFileName(url);
        return string.Format("{0}/{1}", CDNFolder, name);
    }

    public void DownLoadFile(string url)
    {
        var file = CDNFile(url);
        // Registered before the existence check, so an already cached file also survives the next
        // ClearCache.
        filesSet.Add(file);

        if (File.Exists(file))
        {
            return;
        }

        var engine = MonoSingleton<EngineFramework>.Instance;
        engine.StartCoroutine(DownLoad(url));
    }

    IEnumerator DownLoad(string url)
    {
        var file = CDNFile(url);
        // Checked again inside the coroutine, so the request is skipped if the file has appeared
        // in the meantime.
        if (File.Exists(file))
        {
            yield break;
        }

        HttpHelper helper = new HttpHelper(null);
        HttpHelper.AsyncOp op = helper.GetResponseBufferAsync(url);
        while (!op.IsCompleted)
        {
            yield return null;
        }

        // Nothing is written on failure, so a later DownLoadFile call finds no file and downloads
        // again.
        if (string.IsNullOrEmpty(op.Error))
        {
            File.WriteAllBytes(file, op.Buffer);
        }
        else
        {
            Debug.LogErrorFormat("CDNActiveFileManager : {0} => {1}", url, op.Error);
        }
    }

    public void ClearCache()
    {
        var deleteFiles = new LinkedList<string>();
        var files = Directory.GetFiles(CDNFolder);
        for (int i = 0; i < files.Length; ++i)
        {
            // Passing the listed path through CDNFile puts it in the same form as the set entries,
            // whatever separators Directory.GetFiles returned.
            var file = CDNFile(files[i]);
            if (!filesSet.Contains(file))
            {
                deleteFiles.AddLast(files[i]);
            }
        }

        while (deleteFiles.Count > 0)
        {
            var node = deleteFiles.Last;
            deleteFiles.RemoveLast();
            if (node != null && !string.IsNullOrEmpty(node.Value))
            {
                File.Delete(node.Value);
            }
        }

        // After this, every file must be registered again before the next ClearCache, or that call
        // deletes it.
        filesSet.Clear();
    }

    public void LoadTexture(string url, Action<Texture> callBack)
    {
        var file = CDNFile(url);
        if (!File.Exists(file))
        {
            Debug.LogWarning("Not File, CDN url : " + url);
            if (callBack != null)
            {
                callBack(null);
            }
            return;
        }
        var engine = MonoSingleton<EngineFramework>.Instance;
        engine.StartCoroutine(LoadFile(url, callBack));
    }

    private IEnumerator LoadFile(string url, Action<Texture> callBack)
    {
        var file = CDNFile(url);
        if (!File.Exists(file))
        {
            if (callBack != null)
            {
                callBack(null);
            }
            yield break;
        }

        using (WWW www = new WWW("file:///" + file))
        {
            yield return www;
            var error = !string.IsNullOrEmpty(www.error);
            if (error)
            {
                Debug.LogError(www.error);
            }

            if (callBack != null)
            {
                callBack(error ? null : www.textureNonReadable);
            }
        }
    }
}
