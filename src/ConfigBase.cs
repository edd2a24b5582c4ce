/*
 * Base of every config table class. A subclass names its files in its constructor with
 * RegisterFile, each with the parser that fills the class from the file's text. ConfigManager
 * loads the files through the IConfigLoader it hands in and runs the parsers, a group at a time;
 * CheckState parses at once whatever of this config is not parsed yet, so a lookup made before
 * its group was parsed still finds its rows. A file is parsed again only when its text changed
 * (by MD5), so reloading the same file keeps the rows once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

public abstract class ConfigBase
{
    /// <summary>
    /// Loads a config file by name: Key is the text or bytes, Value the MD5 of the file. Clear
    /// drops whatever the loader keeps cached.
    /// </summary>
    public interface IConfigLoader
    {
        KeyValuePair<string, string> LoadText(string file);
        KeyValuePair<byte[], string> LoadBytes(string file);
        void Clear();
    }

    private class ConfigFile
    {
        public string name;
        public Action<string> parser;
        public string text;
        public string md5;
        public string parsedMd5;
        public bool parsed;
        public int size;
    }

    private readonly List<ConfigFile> mFiles = new List<ConfigFile>();

    internal IConfigLoader Loader { get; set; }

    protected void RegisterFile(string file, Action<string> parser)
    {
        mFiles.Add(new ConfigFile { name = file, parser = parser });
    }

    /// <summary>Parses now every file of this config that is not parsed yet.</summary>
    protected void CheckState()
    {
        while (ParseNext())
        {
        }
    }

    internal int UnparsedFileCount
    {
        get { return mFiles.FindAll(f => !f.parsed).Count; }
    }

    /// <summary>Forgets the loaded texts, so that the next load reads the files again.</summary>
    internal void ResetState()
    {
        foreach (ConfigFile f in mFiles)
        {
            f.text = null;
            f.md5 = null;
            f.parsed = false;
        }
    }

    /// <summary>Reads the text of each file not loaded yet.</summary>
    internal void Load()
    {
        foreach (ConfigFile f in mFiles)
            if (f.text == null && !f.parsed) Load(f);
    }

    private void Load(ConfigFile f)
    {
        try
        {
            KeyValuePair<string, string> loaded = Loader.LoadText(f.name);
            f.text = loaded.Key;
            f.md5 = loaded.Value;
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("[Config] {0} failed to load {1}: {2}", GetType().Name, f.name, e.Message);
        }
    }

    /// <summary>Parses the next unparsed file, loading it first if needed; false when none is
    /// left. A file that fails to load or parse is logged and counted as done.</summary>
    internal bool ParseNext()
    {
        ConfigFile f = mFiles.Find(x => !x.parsed);
        if (f == null) return false;
        if (f.text == null) Load(f);
        f.parsed = true;
        if (f.text == null || f.md5 == f.parsedMd5)
        {
            f.text = null;
            return true;
        }
        try
        {
            f.parser(f.text);
            f.parsedMd5 = f.md5;
            f.size = f.text.Length * sizeof(char);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("[Config] {0} failed to parse {1}: {2}", GetType().Name, f.name, e);
        }
        f.text = null;
        return true;
    }

    /// <summary>Writes one line per file: config, file, the bytes of the text it was parsed
    /// from, and whether it is parsed.</summary>
    internal int PrintMemoryUsage(TextWriter writer)
    {
        int total = 0;
        foreach (ConfigFile f in mFiles)
        {
            writer.WriteLine("{0}\t{1}\t{2}\t{3}", GetType().Name, f.name, f.size, f.parsed ? "parsed" : "pending");
            total += f.size;
        }
        return total;
    }

    /// <summary>
    /// Reads a tab-separated table whose lines end in "\r\n": the first line names the columns,
    /// and each later non-empty line calls onRow with its cells by column name, unless one of its
    /// cells comments it out (Utils.IsCommented).
    /// </summary>
    protected static void ReadTable(string name, string text, Action<Dictionary<string, string>> onRow)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        string[] titles = lines[0].Split('\t');
        for (int i = 1; i < lines.Length; i++)
        {
            if (string.IsNullOrEmpty(lines[i])) continue;
            string[] cells = lines[i].Split('\t');
            Dictionary<string, string> row = new Dictionary<string, string>();
            bool commented = false;
            for (int j = 0; j < cells.Length && j < titles.Length && !commented; j++)
            {
                commented = Utils.IsCommented(titles[j], cells[j]);
                if (titles[j].Length > 0) row[titles[j]] = cells[j];
            }
            if (!commented) onRow(row);
        }
    }

    /// <summary>
    /// A row record filled from cells by column name: each cell goes to the public field or
    /// property of that name, converted to its type; a list takes the cell's ','-separated parts,
    /// and a dictionary of text takes every cell. Cells that are empty or don't convert leave the
    /// member as it is.
    /// </summary>
    protected static T FillRow<T>(Dictionary<string, string> cells) where T : new()
    {
        T data = new T();
        IDictionary<string, string> all = data as IDictionary<string, string>;
        foreach (KeyValuePair<string, string> cell in cells)
        {
            if (all != null)
            {
                all[cell.Key] = cell.Value;
                continue;
            }
            FieldInfo field = typeof(T).GetField(cell.Key);
            PropertyInfo property = field == null ? typeof(T).GetProperty(cell.Key) : null;
            Type type = field != null ? field.FieldType : property != null ? property.PropertyType : null;
            if (type == null || cell.Value.Length == 0) continue;
            object value;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)(field != null ? field.GetValue(data) : property.GetValue(data)) ?? (IList)Activator.CreateInstance(type);
                foreach (string part in cell.Value.Split(','))
                    if (ConvertCell(part, type.GetGenericArguments()[0], out value)) list.Add(value);
                value = list;
            }
            else if (!ConvertCell(cell.Value, type, out value))
            {
                continue;
            }
            if (field != null) field.SetValue(data, value);
            else if (property.CanWrite) property.SetValue(data, value);
        }
        return data;
    }

    private static bool ConvertCell(string text, Type type, out object value)
    {
        value = null;
        try
        {
            if (type == typeof(string)) value = text;
            else if (type == typeof(IM.Number)) value = IM.Number.Parse(text);
            else if (type.IsEnum) value = Enum.Parse(type, text, true);
            else if (type.IsPrimitive || type == typeof(decimal)) value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
        {
            value = null;
        }
        return value != null;
    }
}
