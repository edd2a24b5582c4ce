/*
 * Loads two tab-separated tables, FirstBoxWin and EffectLevel, into in-memory lists and exposes
 * them to Lua through two static lookups. The constructor registers one reader per table. Each
 * reader turns the header row into column names, builds one record per data row, and appends it
 * unless a cell is flagged as commented. The static methods reach the lists through
 * GameSystem.Instance.FirstBoxWinConfig, so they read whichever instance that property holds. Each
 * converts matching records with LuaTool.GetLuaTable.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class FirstBoxWinConfig : ConfigBase
{
    #region 变量

    /// <summary>
    /// Rows in file order, appended by the reader; several rows may share a win_count.
    /// </summary>
    private List<FirstWinBoxData> FirstBoxWinDataConfig = new List<FirstWinBoxData>();
    /// <summary>
    /// Searched in file order, and the first row whose range covers a count wins.
    /// </summary>
    private List<FirstWinEffectLevelInfo> FirstWinEffectLevelConfig = new List<FirstWinEffectLevelInfo>();

    #endregion 

    #region 函数

    public FirstBoxWinConfig()
    {
        RegisterFile("FirstBoxWin", ReadFirstBoxWinTxt);
        // Each file name gets its own reader, and each reader fills a separate list.
        RegisterFile("EffectLevel", ReadFirstWinEffectTxt);

    }

    [NoToLua]
    private void ReadFirstWinEffectTxt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)//头一行是数据类型，不生成数据
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "EffectLevel");
            return;
        }
        // Column names keep empty entries like cells do, so empty cells hold their column place.
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))//头一行是数据类型，数据从第二行开始
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            // Stays true unless Utils.IsCommented flags a cell, which ends the row and keeps it
            // out of the list.
            bool isCommented = true;
            FirstWinEffectLevelInfo cnf = new FirstWinEffectLevelInfo();
            for (int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
            {
                UInt32 temID = 0;
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    isCommented = false;
                    break;
                }

                if (key == "goodsid")
                {
                    // Each numeric field is set only when its cell parses; otherwise it keeps its
                    // default.
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.id = temID;
                    }
                }
                else if (key == "countrange")
                {
                    // countrange has the form "min&max", so "1&10" gives min 1 and max 10; a
                    // non-empty value must hold both parts.
                    if (!string.IsNullOrEmpty(value))
                    {
                        string[] splits = value.Split('&');
                        if (UInt32.TryParse(splits[0], out temID))
                        {
                            cnf.min = temID;
                        }
                        if (UInt32.TryParse(splits[1], out temID))
                        {
                            cnf.max = temID;
                        }
                    }
                }
                else if (key == "effectLevel")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.level = temID;
                    }
                }
            }
            if (isCommented)
            {
                FirstWinEffectLevelConfig.Add(cnf);
            }
        }
        Debug.Log(" FirstWinEffectLevel 配置读取完成");
    }

    [NoToLua]
    private void ReadFirstBoxWinTxt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)//头一行是数据类型，不生成数据
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "FirstBoxWin");
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))//头一行是数据类型，数据从第二行开始
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isCommented = true;
            FirstWinBoxData cnf = new FirstWinBoxData();
            for (int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
            {
                UInt32 temID = 0;
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    isCommented = false;
                    break;
                }

                if (key == "id")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.id = temID;
                    }
                }
                else if (key == "win_count")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.win_count = temID;
                    }
                }
                else if (key == "is_full")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.is_full = temID;
                    }
                }
                else if (key == "award_pack_id")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.award_pack_id = temID;
                    }
                }
                else if (key == "preview_goods_id")
                {
                    if (UInt32.TryParse(value, out temID))
                    {
                        cnf.preview_goods_id = temID;
                    }
                }
                else if (key == "preview_text")
                {
                    // An empty preview_text cell leaves the field at its default instead of an
                    // empty string.
                    if (!string.IsNullOrEmpty(value))
                    {
                        cnf.preview_text = value;
                    }
                }
            }
            if (isCommented)
            {
                FirstBoxWinDataConfig.Add(cnf);
            }
        }
        Debug.Log(" FirstBoxWin 配置读取完成");
    }

    [NoToLua]
    public static LuaTable GetFirstBoxWinDataConfig(UInt32 win_count)
    {
        List<FirstWinBoxData> tmp = GameSystem.Instance.FirstBoxWinConfig.FirstBoxWinDataConfig;

        LuaTable temTable = LuaTool.CreateLuaTable();
        // Lua arrays start at 1, so matches go in at keys 1, 2, 3 in list order. For win_count 3
        // with two matching rows, the table has keys 1 and 2.
        int Index = 1;
        for (int i = 0; i < tmp.Count; i++)
        {
            if (tmp[i].win_count == win_count)
            {
                temTable[Index] = LuaTool.GetLuaTable<FirstWinBoxData>(tmp[i]);
                Index += 1;
            }
        }
        // An empty table, not null, is returned when no row matches.
        return temTable;
    }

    [NoToLua]
    public static LuaTable GetFirstWinEffectConfig(UInt32 goodsid, UInt32 num)
    {
        List<FirstWinEffectLevelInfo> tmp = GameSystem.Instance.FirstBoxWinConfig.FirstWinEffectLevelConfig;
        LuaTable temTable = LuaTool.CreateLuaTable();
        for (int i = 0; i < tmp.Count; i++)
        {
            FirstWinEffectLevelInfo item = tmp[i];
            // Both bounds are inclusive: goodsid 5 with range 1&10 matches num 1 and num 10 but
            // not num 11.
            if (item.id == goodsid && num >= item.min && num <= item.max)
            {
                return LuaTool.GetLuaTable<FirstWinEffectLevelInfo>(item);
            }
        }
        // Reached when no row matches, so the caller gets null instead of a table.
        Debug.LogError("no config info with this id!!");
        return null;
    }

    #endregion
}
