/*
 * Stand-in for UnityEngine.PlayerPrefs: key/value settings kept in memory and written to
 * PlayerPrefs.txt under Application.persistentDataPath by Save (one "key<TAB>type<TAB>value" line
 * each), which the engine also calls when the application quits.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!File.Exists(FilePath)) return values;
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    string[] parts = line.Split('\t');
                    if (parts.Length < 3) continue;
                    string text = Unescape(parts[2]);
                    if (parts[1] == "i") values[parts[0]] = int.Parse(text, CultureInfo.InvariantCulture);
                    else if (parts[1] == "f") values[parts[0]] = float.Parse(text, CultureInfo.InvariantCulture);
                    else values[parts[0]] = text;
                }
                return values;
            }
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value; }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                lines.Add(kv.Key + "\t" + type + "\t" + Escape(string.Format(CultureInfo.InvariantCulture, "{0}", kv.Value)));
            }
            File.WriteAllLines(FilePath, lines);
        }

        /// <summary>Forgets the values in memory, so the next read loads the saved file again.</summary>
        internal static void Reload()
        {
            values = null;
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        private static string Unescape(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    c = s[++i];
                    c = c == 'n' ? '\n' : c == 't' ? '\t' : c;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
