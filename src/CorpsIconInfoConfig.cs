/*
 * Reads the guild icon table into a list of CorpsIconInfo and finds icons by id. In text-config
 * mode the constructor registers ParseFile_txt. That parser maps header-named columns onto each
 * row, drops rows flagged by Utils.IsCommented, and turns the comma-separated corps_ranking_unlock
 * cell into a list of numbers. GetCorpsIconInfoByID then searches the list in file order.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using telnorix.proto.config;
using System;

public class CorpsIconInfo
{
    public uint id;
    public string icon;
    public uint type;
    public List<uint> corps_ranking_unlock;
}

public class CorpsIconInfoConfig : ConfigBase
{
    private string name = "CorpsIcon";
    public List<CorpsIconInfo> CorpsIconInfos = new List<CorpsIconInfo>();
    [NoToLua]
    public CorpsIconInfoConfig()
    {
        if (!CoreConst.IS_READ_TXT_CONFIG)
        {
           RegisterFile(name, ParseFile);
        }
        else
        {
            RegisterFile(name, ParseFile_txt);
        }
        
    }

    [NoToLua]
    void ParseFile(string text)
    {
        
    }

    [NoToLua]
    void ParseFile_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsIconInfo info = new CorpsIconInfo();
            // Each parsed row gets an empty list before its cells are read, so
            // corps_ranking_unlock is never null for parsed rows.
            info.corps_ranking_unlock = new List<uint>();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "id")
                {
                    uint.TryParse(value, out info.id);
                }
                else if (key == "icon")
                {
                    info.icon = value;
                }
                else if (key == "type")
                {
                    uint.TryParse(value, out info.type);
                }
                else if (key == "corps_ranking_unlock")
                {
                    // Only values accepted by Utils.IsValidID are split, and parts that are not
                    // numbers are skipped, so "1,3,x" gives [1, 3].
                    if (Utils.IsValidID(value))
                    {
                        uint temp;
                        string[] strs = value.Split(',');
                        foreach (string str in strs)
                        {
                            if (uint.TryParse(str, out temp))
                            {
                                info.corps_ranking_unlock.Add(temp);
                            }
                        }
                    }
                }
            }
            if (valid)
            {   
                CorpsIconInfos.Add(info);
            }
        }
    }

    /// <summary>
    /// Linear search that returns the first row with a matching id, or null when none matches; for
    /// a repeated id only its first row is ever found.
    /// </summary>
    public CorpsIconInfo GetCorpsIconInfoByID(uint id)
    {
        CheckState();

        return CorpsIconInfos.Find(
            delegate (CorpsIconInfo x)
            {
                return id == x.id;
            });
    }
}
