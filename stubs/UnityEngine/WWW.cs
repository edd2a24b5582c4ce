/*
 * Stand-in for UnityEngine.WWW over local files: a file:// URL or a plain path is read at once, so
 * the request is done when it is made; any other URL ends with an error, as this stand-in has no
 * network. texture wraps the downloaded bytes in a Texture2D (nothing is decoded or drawn).
 */
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private readonly byte[] data;

        public WWW(string url)
        {
            this.url = url;
            string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? "/" + Uri.UnescapeDataString(url.Substring(7)).TrimStart('/') : url;
            if (url.Contains("://") && !url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                error = "unsupported URL: " + url;
            else if (!File.Exists(path))
                error = "file not found: " + path;
            else
                data = File.ReadAllBytes(path);
        }

        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public string url { get; private set; }
        public string error { get; private set; }
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public byte[] bytes { get { return data ?? new byte[0]; } }
        public string text { get { return data == null ? string.Empty : Encoding.UTF8.GetString(data); } }

        public Texture2D texture
        {
            get { return new Texture2D(bytes); }
        }

        public Texture2D textureNonReadable
        {
            get { return texture; }
        }

        public override bool keepWaiting
        {
            get { return false; }
        }

        public void Dispose()
        {
        }
    }
}
