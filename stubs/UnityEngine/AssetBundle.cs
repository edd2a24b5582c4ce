/*
 * Stand-in for UnityEngine.AssetBundle. A bundle here is a folder named <bundle>.bundle, or a zip
 * archive of the same files, holding its assets as plain files; LoadAsset finds an asset by its
 * file name, with or without the extension and in any case, as the engine matches asset names, and
 * hands it over as a TextAsset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> assets = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Object> loaded = new List<Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (Directory.Exists(path))
            {
                AssetBundle bundle = new AssetBundle { name = Path.GetFileNameWithoutExtension(path) };
                foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    bundle.Add(Path.GetFileName(file), File.ReadAllBytes(file));
                return bundle;
            }
            if (File.Exists(path))
                return LoadFromMemory(File.ReadAllBytes(path));
            Debug.LogError("Unable to open archive file: " + path);
            return null;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle bundle = new AssetBundle();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.Name.Length == 0) continue;
                    using (Stream s = entry.Open())
                    using (MemoryStream m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        bundle.Add(entry.Name, m.ToArray());
                    }
                }
            }
            return bundle;
        }

        private void Add(string fileName, byte[] data)
        {
            assets[fileName] = data;
            string bare = Path.GetFileNameWithoutExtension(fileName);
            if (!assets.ContainsKey(bare)) assets[bare] = data;
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public Object LoadAsset(string name, Type type)
        {
            byte[] data;
            if (destroyed || !assets.TryGetValue(Path.GetFileName(name), out data)) return null;
            if (type != typeof(Object) && type != typeof(TextAsset)) return null;
            TextAsset asset = new TextAsset(data) { name = Path.GetFileNameWithoutExtension(name) };
            loaded.Add(asset);
            return asset;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        /// <summary>Frees the bundle; with unloadAllLoadedObjects the assets loaded from it are
        /// destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object asset in loaded) asset.OnDestroyObject();
            loaded.Clear();
            assets.Clear();
            destroyed = true;
        }
    }
}
