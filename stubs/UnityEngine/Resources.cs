/*
 * Stand-ins for UnityEngine.Resources and TextAsset: Load reads a file under Assets/Resources by its
 * path without extension, the way the engine finds an asset: a .prefab layout as a GameObject tree
 * (see Prefab) or its component, a .mat file as a blank material, a WAV file as an AudioClip, an
 * image as a Texture2D of its bytes, any other file as a TextAsset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] data;

        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text)) { }

        internal TextAsset(byte[] data)
        {
            this.data = data;
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(data); }
        }

        public byte[] bytes
        {
            get { return data; }
        }
    }

    public static class Resources
    {
        /// <summary>The file under Assets/Resources whose path, less its extension, is path (in any case, as the engine finds it).</summary>
        internal static string Locate(string path)
        {
            string[] parts = path.Replace('\\', '/').Split('/');
            string dir = Path.Combine(Application.dataPath, "Resources");
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (!Directory.Exists(dir)) return null;
                string next = null;
                foreach (string candidate in Directory.GetDirectories(dir))
                    if (string.Equals(Path.GetFileName(candidate), parts[i], StringComparison.OrdinalIgnoreCase)) next = candidate;
                if (next == null) return null;
                dir = next;
            }
            if (!Directory.Exists(dir)) return null;
            string file = parts[parts.Length - 1];
            foreach (string candidate in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileNameWithoutExtension(candidate), file, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(candidate), file, StringComparison.OrdinalIgnoreCase)) return candidate;
            return null;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type type)
        {
            string file = Locate(path);
            if (file == null) return null;
            string name = Path.GetFileNameWithoutExtension(file);
            if (Path.GetExtension(file) == ".prefab")
            {
                GameObject prefab = Prefab.Build(File.ReadAllLines(file), name);
                return typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : prefab;
            }
            if (Path.GetExtension(file) == ".mat") return new Material { name = name };
            if (type == typeof(AudioClip)) return AudioClip.FromWav(name, File.ReadAllBytes(file));
            if (typeof(Texture).IsAssignableFrom(type)) return new Texture2D(File.ReadAllBytes(file)) { name = name };
            if (type == typeof(Object) || type == typeof(TextAsset))
            {
                TextAsset asset = new TextAsset(File.ReadAllBytes(file));
                asset.name = Path.GetFileNameWithoutExtension(file);
                return asset;
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { isDone = true, progress = 1f };
        }

        /// <summary>Every asset of type T in the folder under Assets/Resources.</summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> found = new List<T>();
            string dir = Path.Combine(Application.dataPath, "Resources", path.Replace('\\', '/'));
            if (!Directory.Exists(dir)) return found.ToArray();
            foreach (string file in Directory.GetFiles(dir))
            {
                T asset = Load<T>(Path.Combine(path, Path.GetFileNameWithoutExtension(file)));
                if (asset != null) found.Add(asset);
            }
            return found.ToArray();
        }
    }
}
