/*
 * Loads crafting recipes from the tab-separated GoodsCompose table, one GoodsComposeBaseNewConfig
 * per row keyed by the dest id, and looks them up by id. The constructor registers one of two
 * readers, chosen by CoreConst.IS_READ_TXT_CONFIG. The text reader fills allConfig, and
 * GetBaseConfig returns a recipe, or null with a warning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoodsComposeBaseNewConfig
{
    public UInt32 id;
    public UInt32 packNum;
    /// <summary>
    /// Maps item id to required count, read from the src column.
    /// </summary>
    public Dictionary<UInt32, UInt32> needIDs = new Dictionary<UInt32, UInt32>();
    /// <summary>
    /// Maps item id to count, read from the costing column; it stays empty when that cell is empty.
    /// </summary>
    public Dictionary<UInt32, UInt32> costIDs = new Dictionary<UInt32, UInt32>();
}

public class GoodsComposeNewConfig : ConfigBase
{
    string name = "GoodsCompose";
    public Dictionary<UInt32, GoodsComposeBaseNewConfig> allConfig = new Dictionary<uint, GoodsComposeBaseNewConfig>();

    public GoodsComposeNewConfig()
    {
        if (!CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(name, ReadConfig);
        }
        else
        {
            RegisterFile(name, ReadConfig_txt);
        }
    }

    private void ReadConfig(string text)
    {

    }

    // 读取 txt 数据
    [NoToLua]
    private void ReadConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // A header with no data rows logs an error and returns.
        if (lines.Length <= 1)//头一行是数据类型，不生成数据
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！",name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))//头一行是数据类型，数据从第二行开始
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isCommented = true;
            GoodsComposeBaseNewConfig cnf = new GoodsComposeBaseNewConfig();
            for (int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
            {
                string key = keys[j];
                string value = values[j];
                UInt32 temID = 0;
                if (Utils.IsCommented(key, value))
                {
                    isCommented = false;
                    break;
                }
                if (key == "dest")
                {
                    UInt32.TryParse(value, out cnf.id);
                }
                else if (key == "src")
                {
                    // "1001:2&1002:3" gives needIDs {1001: 2, 1002: 3}. Each part needs a colon
                    // and two numbers: UInt32.Parse throws on anything else, and Dictionary.Add
                    // throws on a repeated item id, which ends the load.
                    string[] dataStr = value.Split('&');
                    foreach (string str in dataStr)
                    {
                        string[] tmpStr = str.Split(':');
                        cnf.needIDs.Add(UInt32.Parse(tmpStr[0]), UInt32.Parse(tmpStr[1]));
                    }
                }
                else if (key == "costing" && value != string.Empty)
                {
                    // Only costing may be empty; when it is not, its pairs use the same id:count
                    // form as src.
                    string[] dataStr = value.Split('&');
                    foreach (string str in dataStr)
                    {
                        string[] tmpStr = str.Split(':');
                        cnf.costIDs.Add(UInt32.Parse(tmpStr[0]), UInt32.Parse(tmpStr[1]));
                    }
                }
            }
            if (isCommented)
            {
                // Keyed by dest, so a later recipe for the same result replaces the earlier one.
                allConfig[cnf.id] = cnf;
            }
        }
    }

    public GoodsComposeBaseNewConfig GetBaseConfig(UInt32 id)
    {
        if (allConfig.ContainsKey(id))
        {
            return allConfig[id];
        }
        else
        {
            Debug.LogWarningFormat("【配置问题】没有找到id ：{0}对应的数据, 配置文件[GoodsCompose]", id);
            return null;
        }
    }
}
