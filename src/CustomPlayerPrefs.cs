/*
 * Routes per-account setting reads and writes to one cached PlayerPrefData, loading an account's
 * file on first use and keeping only one account in memory at a time. Calls with a null or empty
 * accid log a warning and return the default, while Save and key deletion fall back to Unity's
 * PlayerPrefs. Changes reach disk only through Save, an account switch or Reset.
 */
using System.IO;
using UnityEngine;

public static class CustomPlayerPrefs
{
  private static PlayerPrefData playerprefs;

  private static void LoadPlayerPrefs(string accid)
  {
    playerprefs = new PlayerPrefData();
    playerprefs.SetAccid(accid);
    playerprefs.Read();
  }

  /// <summary>
  /// Switching to another accid first saves the cached account's pending changes and then replaces
  /// it, so alternating between two accounts reloads a file on every switch.
  /// </summary>
  private static PlayerPrefData getPlayer(string accid)
  {
    if (playerprefs == null)
      LoadPlayerPrefs(accid);
    else if (accid != playerprefs.accid)
    {
      playerprefs.save();
      LoadPlayerPrefs(accid);
    }
    return playerprefs;
  }


  public static void SetInt(string accid, string key, int val)
  {
    if (!string.IsNullOrEmpty(accid))
      getPlayer(accid).SetInt(key, val);
    else
      Debug.LogWarning("cant save with no player accid,use PlayerPrefs.SetInt instead!");
  }

  public static int GetInt(string accid, string key, int defaultval = 0)
  {
    if (!string.IsNullOrEmpty(accid))
      return getPlayer(accid).GetInt(key, defaultval);
    Debug.LogWarning("cant get data with no player accid,use PlayerPrefs.GetInt instead!");
    return defaultval;
  }

  public static void SetFloat(string accid, string key, float val)
  {
    if (!string.IsNullOrEmpty(accid))
      getPlayer(accid).SetFloat(key, val);
    else
      Debug.LogWarning("cant save with no player accid,use PlayerPrefs.SetFloat instead!");
  }

  public static float GetFloat(string accid, string key, float defaultval = 0f)
  {
    if (!string.IsNullOrEmpty(accid))
      return getPlayer(accid).GetFloat(key, defaultval);
    Debug.LogWarning("cant get data with no player accid,use PlayerPrefs.GetFloat instead!");
    return defaultval;
  }

  public static void SetString(string accid, string key, string val)
  {
    if (!string.IsNullOrEmpty(accid))
      getPlayer(accid).SetString(key, val);
    else
      Debug.LogWarning("cant save with no player accid,use PlayerPrefs.SetString instead!");
  }

  public static string GetString(string accid, string key, string defaultval = "")
  {
    if (!string.IsNullOrEmpty(accid))
      return getPlayer(accid).GetString(key, defaultval);
    Debug.LogWarning("cant get data with no player accid,use PlayerPrefs.GetString instead!");
    return defaultval;
  }

  /// <summary>
  /// Flushes only when the cached instance belongs to this accid, because no other account's data
  /// is held in memory.
  /// </summary>
  public static void Save(string accid)
  {
    if (!string.IsNullOrEmpty(accid))
    {
      if (playerprefs != null)
        if (playerprefs.accid == accid)
          playerprefs.save();
    }
    else
      PlayerPrefs.Save();
  }

  public static void DeleteAll()
  {
    PlayerPrefs.DeleteAll();
  }

  /// <summary>
  /// Works on Unity PlayerPrefs entries named accid + "_" + key, such as "42_volume", rather than
  /// on the account's binary file.
  /// </summary>
  public static void DeleveKey(string accid, string key)
  {
    if (!string.IsNullOrEmpty(accid))
    {
      if (PlayerPrefs.HasKey(accid + "_" + key))
        PlayerPrefs.DeleteKey(accid + "_" + key);
    }
    else
    {
      if (PlayerPrefs.HasKey(key))
        PlayerPrefs.DeleteKey(key);
    }
  }


  /// <summary>
  /// Builds the same path as SetAccid and deletes that file, and leaves an instance already cached
  /// in memory as it is.
  /// </summary>
  public static void DeletePlayer(string accid)
  {
    if (!string.IsNullOrEmpty(accid))
    {
      var path = Application.persistentDataPath + "/PlayerPrefs/" + accid + ".bin";
      if (File.Exists(path))
        File.Delete(path);
    }
    else
      Debug.LogWarning("cant Delete Player with no player accid");
  }

  /// <summary>
  /// Saves any pending changes and drops the cache, so the next call for any account reads its file
  /// again.
  /// </summary>
  public static void Reset()
  {
    if (playerprefs != null)
      playerprefs.save();
    playerprefs = null;
  }
}
