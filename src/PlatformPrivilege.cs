/*
 * Loads two tab-separated tables, login privileges and platform links, into ID-keyed dictionaries
 * and looks entries up by ID. The constructor registers each reader with the base class. Each
 * reader clears its dictionary and takes the first row as column keys. It then fills one entry per
 * later row by matching cells to header names. A row with a cell flagged as commented is skipped.
 * A duplicate ID logs an error and the later row wins. Lookups log and return null when the ID is
 * absent.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using telnorix.proto.msg;
using telnorix.proto.config;
using MatchType = telnorix.proto.msg.MatchType;

public class PlatformPrivilegeData
{
    public uint ID;
    public string Name;
    public string Icon;
    public string Image;
    /// <summary>
    /// (id, amount) pairs taken from the "additions" column, in file order.
    /// </summary>
    public List<KeyValuePair<uint, uint>> Additions = new List<KeyValuePair<uint, uint>>();
    /// <summary>
    /// Match types from the "matchs" column; as a set it drops repeats.
    /// </summary>
    public HashSet<MatchType> Matchs = new HashSet<MatchType>();
    /// <summary>
    /// Novice and Renew take only the second '&amp;'-separated part of their columns and stay 0
    /// otherwise.
    /// </summary>
    public uint Novice;
    public uint Renew;
    public string Link;
}

public class PlatformLinkData
{
    public uint ID;
    public string Link;
}

public class PlatformPrivilegeConfig : ConfigBase
{
    string loginName = "PlatformPrivilege";
    string linkName = "PlatfromLink";
    /// <summary>
    /// Keyed by the parsed ID column; each read rebuilds it from scratch.
    /// </summary>
    Dictionary<uint, PlatformPrivilegeData> platformLoginDatas = new Dictionary<uint, PlatformPrivilegeData>();
    Dictionary<uint, PlatformLinkData> platformLinkDatas = new Dictionary<uint, PlatformLinkData>();

    [NoToLuaAttribute]
    public PlatformPrivilegeConfig()
    {
        RegisterFile(loginName, ReadPrivilegeData);
        RegisterFile(linkName, ReadLinkData);
    }

    private void ReadLinkData(string text)
    {
        platformLinkDatas.Clear();
        // Rows must end in "\r\n": a file with bare "\n" endings lands entirely in the header row
        // and yields no entries.
        string[] RowInfos = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (RowInfos.Length < 1)
        {
            Debug.LogError("[PlatfromLink] ReadConfigTxt出错 -> Null Infomation");
            return;
        }

        //获取键值
        string[] colums = { "\t" };
        // Empty header cells are dropped, but data cells keep their empties, so the header needs
        // no blank cells for keys to line up with their columns.
        string[] keys = RowInfos[0].Split(colums, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 1; i < RowInfos.Length; i++)
        {
            // Only a row that is exactly empty is skipped; a row holding only spaces is still
            // parsed.
            if (RowInfos[i] == string.Empty)
            {
                continue;
            }
            string[] valueTemplates = RowInfos[i].Split(colums, StringSplitOptions.None);

            PlatformLinkData data = null;
            bool needParseValue = true;    //是否还需要解析当前行的剩余数值
            // Only as many cells as the shorter of the row and the header are read; cells beyond
            // the header are ignored, and missing cells leave field defaults.
            for (int j = 0; j < valueTemplates.Length && j < keys.Length; j++)
            {
                string value = valueTemplates[j];
                string keyTemp = keys[j];

                // A flagged cell drops the whole row, including cells parsed before it.
                if (Utils.IsCommented(keyTemp, value))
                {//当前行的配置被注释掉了
                    needParseValue = false;
                    break;
                }

                // The entry is created on the first readable cell, so it stays null, and the row
                // is reported below, only when the header has no keys.
                if (data == null)
                {
                    data = new PlatformLinkData();
                }

                if (keyTemp == "id")
                {
                    // A failed parse leaves ID at 0, so rows with unreadable IDs all collide on
                    // key 0.
                    uint.TryParse(value, out data.ID);
                }
                else if (keyTemp == "link")
                {
                    // Link is trimmed here but stored as-is in the privilege table.
                    data.Link = value.Trim();
                }
            }

            if (needParseValue && data == null)
            {
                Debug.LogError("Data Error At Row : " + i);
            }
            else if (needParseValue && data != null)
            {
                // A duplicate is only logged; the assignment below lets the last row win.
                if (platformLinkDatas.ContainsKey(data.ID))
                {
                    Debug.LogError(linkName + " Had Contain Key : " + data.ID);
                }
                platformLinkDatas[data.ID] = data;
            }
        }
    }

    private void ReadPrivilegeData(string text)
    {
        platformLoginDatas.Clear();
        string[] RowInfos = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (RowInfos.Length < 1)
        {
            Debug.LogError("[PlatformPrivilege] ReadConfigTxt出错 -> Null Infomation");
            return;
        }

        //获取键值
        string[] colums = { "\t" };
        string[] keys = RowInfos[0].Split(colums, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 1; i < RowInfos.Length; i++)
        {
            if (RowInfos[i] == string.Empty)
            {
                continue;
            }
            string[] valueTemplates = RowInfos[i].Split(colums, StringSplitOptions.None);

            PlatformPrivilegeData data = null;
            bool needParseValue = true;    //是否还需要解析当前行的剩余数值
            for (int j = 0; j < valueTemplates.Length && j < keys.Length; j++)
            {
                string value = valueTemplates[j];
                string keyTemp = keys[j];

                if (Utils.IsCommented(keyTemp, value))
                {//当前行的配置被注释掉了
                    needParseValue = false;
                    break;
                }

                if (data == null)
                {
                    data = new PlatformPrivilegeData();
                }

                if (keyTemp == "id")
                {
                    uint.TryParse(value, out data.ID);
                }
                else if (keyTemp == "name")
                {
                    data.Name = value;
                }
                else if (keyTemp == "icon")
                {
                    data.Icon = value;
                }
                else if (keyTemp == "image")
                {
                    data.Image = value;
                }
                else if (keyTemp == "additions")
                {
                    // Format "pid:num&pid:num", e.g. "3:100&5:20" gives (3,100) and (5,20). A
                    // malformed pair is logged and skipped while the others are kept. An empty
                    // cell splits into one empty item and so logs an error.
                    var additions = value.Split('&');
                    foreach (var item in additions)
                    {
                        string[] values = item.Split(':');
                        uint pid = 0, num = 0;
                        if (values.Length != 2 || !uint.TryParse(values[0], out pid) || !uint.TryParse(values[1], out num))
                        {
                            Debug.LogError(loginName + " Additions Error At Row : " + i);
                        }
                        else
                        {
                            data.Additions.Add(new KeyValuePair<uint, uint>(pid, num));
                        }
                    }
                }
                else if (keyTemp == "matchs")
                {
                    // Format "m&m", e.g. "1&4" adds MatchType 1 and 4; each number is cast
                    // straight to MatchType.
                    foreach (var item in value.Split('&'))
                    {
                        uint m = 0;
                        if (!uint.TryParse(item, out m))
                        {
                            Debug.LogError(loginName + " Matchs Error At Row : " + i);
                        }
                        else
                        {
                            data.Matchs.Add((MatchType)m);
                        }
                    }
                }
                else if (keyTemp == "novice")
                {
                    // Only the second part is kept: "2&30" sets 30, while "30" or "1&2&3" leaves
                    // the value unchanged.
                    var vals = value.Split('&');
                    if (vals.Length == 2)
                        uint.TryParse(vals[1], out data.Novice);
                }
                else if (keyTemp == "renew")
                {
                    var vals = value.Split('&');
                    if (vals.Length == 2)
                        uint.TryParse(vals[1], out data.Renew);
                }
                else if (keyTemp == "link")
                {
                    data.Link = value;
                }
            }

            if (needParseValue && data == null)
            {
                Debug.LogError("Data Error At Row : " + i);
            }
            else if (needParseValue && data != null)
            {
                if (platformLoginDatas.ContainsKey(data.ID))
                {
                    Debug.LogError(loginName + " Had Contain Key : " + data.ID);
                }
                platformLoginDatas[data.ID] = data;
            }
        }
    }

    /// <summary>
    /// Returns null after logging when the ID is unknown, so callers must check for null.
    /// </summary>
    public PlatformPrivilegeData GetPlatformPrivilegeDataByID(uint id)
    {
        PlatformPrivilegeData data = null;
        if (!platformLoginDatas.TryGetValue(id, out data))
        {
            Debug.LogError("PlatformPrivilegeData Not Exist : " + id);
        }

        return data;
    }

    /// <summary>
    /// Same contract as the privilege lookup: logs and returns null for an unknown ID.
    /// </summary>
    public PlatformLinkData GetPlatformLinkDataByID(uint id)
    {
        PlatformLinkData data = null;
        if (!platformLinkDatas.TryGetValue(id, out data))
        {
            Debug.LogError("PlatfromLink Not Exist : " + id);
        }

        return data;
    }
}
