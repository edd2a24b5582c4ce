/*
 * Stores one account's typed settings as key/value cells in memory and writes them as a binary
 * list under the app's persistent data folder. SetAccid must run first to fix the file path. Read
 * then loads the list, and the Get and Set methods work on it in memory. save writes it back only
 * when a Set call or deleteKey has marked it changed. Reading goes through a binder that admits
 * only the cell, list, int, float and string types, and any other type, a missing file or
 * unreadable data leaves an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Random = UnityEngine.Random;

internal class PlayerPrefData
{
  public int dataType;
  public string accid;

  private string playerprefPath;
  private List<PrefCell> list;
  /// <summary>
  /// Raised by SetInt, SetFloat, SetString and deleteKey and cleared by save, so save skips the
  /// disk when nothing changed since the last write.
  /// </summary>
  private bool dataChanged;

  [Serializable]
  private class PrefCell
  {
    public string key;
    public object value;
  }

  /// <summary>
  /// Maps each type name found in the stream to one of the allowed types and throws
  /// SerializationException for any other name, which ReadPref's catch turns into an empty list.
  /// </summary>
  private sealed class PrefCellBinder : SerializationBinder
  {
    public override Type BindToType(string assemblyName, string typeName)
    {
      if (typeName == typeof(PrefCell).FullName) return typeof(PrefCell);
      if (typeName == typeof(PrefCell[]).FullName) return typeof(PrefCell[]);
      // A generic list's full name embeds its element type's assembly-qualified name, so only the
      // part up to the first comma is compared.
      if (typeName.StartsWith("System.Collections.Generic.List`1[[" + typeof(PrefCell).FullName + ",")) return typeof(List<PrefCell>);
      if (typeName == typeof(int).FullName) return typeof(int);
      if (typeName == typeof(float).FullName) return typeof(float);
      if (typeName == typeof(string).FullName) return typeof(string);
      throw new SerializationException("Unexpected type in player prefs: " + typeName);
    }
  }

  public PlayerPrefData()
  {
  }

  public void SetAccid(string accid)
  {
    this.accid = accid;
    // For example, accid "42" gives <persistentDataPath>/PlayerPrefs/42.bin, and ReadPref later
    // cuts at the last slash to get the folder.
    playerprefPath = Application.persistentDataPath + "/PlayerPrefs/" + accid + ".bin";
    Debug.LogFormat("Player Pref Path is {0}", playerprefPath);
  }



  private bool Contains<T>(string key)
  {
    if (list == null) return false;
    for (var i = 0; i < list.Count; i++)
      if (list[i].key == key)
        return true;
    return false;
  }

  /// <summary>
  /// Returns def when the list is not loaded, the key is absent, or the stored value has another
  /// type: a value saved with SetInt is a boxed int, so GetFloat on that key returns def instead of
  /// converting it.
  /// </summary>
  private T TryGetValue<T>(string key, T def)
  {
    if (list == null) return def;
    for (var i = 0; i < list.Count; i++)
      if (list[i].key == key)
      {
        if (list[i].value is T)
          return (T) list[i].value;
        return def;
      }
    return def;
  }

  /// <summary>
  /// Keeps keys unique by overwriting an existing cell in place and appending a new cell otherwise,
  /// so each lookup is linear in the number of keys.
  /// </summary>
  private void SaveValue<T>(string key, T val)
  {
    if (list == null) list = new List<PrefCell>();
    for (var i = 0; i < list.Count; i++)
      if (list[i].key == key)
      {
        list[i].value = val;
        return;
      }

    var c = new PrefCell();
    c.key = key;
    c.value = val;
    list.Add(c);
  }

  public int GetInt(string key, int def = 0)
  {
    return TryGetValue<int>(key, def);
  }

  public float GetFloat(string key, float def = 0f)
  {
    return TryGetValue<float>(key, def);
  }

  public string GetString(string key, string def = "")
  {
    return TryGetValue<string>(key, def);
  }

  public void SetInt(string key, int val)
  {
    SaveValue(key, val);
    dataChanged = true;
  }

  public void SetFloat(string key, float val)
  {
    SaveValue(key, val);
    dataChanged = true;
  }

  public void SetString(string key, string val)
  {
    SaveValue(key, val);
    dataChanged = true;
  }


  public void Read()
  {
    list = ReadPref(playerprefPath);
  }

  public void save()
  {
    if (dataChanged)
    {
      SavePref(playerprefPath, list);
      dataChanged = false;
      Debug.LogFormat("Player Data {0} saved!", accid);
    }
  }

  public void deleteKey(string key)
  {
    if (list != null)
      for (var i = 0; i < list.Count; i++)
        if (list[i].key == key)
        {
          list.RemoveAt(i);
          dataChanged = true;
          return;
        }
  }

  private static List<PrefCell> ReadPref(string path)
  {
    var b = new BinaryFormatter();
    b.Binder = new PrefCellBinder();
    List<PrefCell> v;
    // Creates the PlayerPrefs folder that SavePref depends on, so Read must run before the first
    // save.
    var pp = path.Substring(0, path.LastIndexOf('/'));
    Debug.Log("root path" + pp);
    if (!Directory.Exists(pp))
      Directory.CreateDirectory(pp);
    try
    {
      // OpenOrCreate leaves an empty file when none exists, and deserializing that empty stream
      // throws, which lands in the catch below.
      using (var f = new FileStream(path, FileMode.OpenOrCreate))
      {
        v = b.Deserialize(f) as List<PrefCell>;
        f.Close();
      }
    }
    catch (Exception)
    {
      Debug.LogFormat("Deserialize player error data or file not fount!,reset to empty!");
      v = new List<PrefCell>();
    }
    for (var i = 0; i < v.Count; i++)
      Debug.LogFormat("player pref key:{0},value:{1}", v[i].key, v[i].value);
    Debug.LogFormat("Deserialize player data size:{0}", v.Count);
    return v;
  }

  private static void SavePref(string path, List<PrefCell> list)
  {
    if (list == null)
      return;
    var b = new BinaryFormatter();
    // FileMode.Create truncates the old file, so the whole list is rewritten each time.
    using (var f = new FileStream(path, FileMode.Create))
    {
      b.Serialize(f, list);
      Debug.LogFormat("Serialized player data size:{0}", f.Length);
      f.Close();
    }
  }
}
