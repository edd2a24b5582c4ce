/*
 * Turns the tab-separated GoodsCompose table into crafting recipes keyed by their dest id. The
 * constructor registers a reader chosen by CoreConst.IS_READ_TXT_CONFIG. The text reader walks the
 * rows after the header, maps each cell to its column name, and fills a GoodsComposeBaseNewConfig
 * from the dest, src and costing columns. GetBaseConfig returns the recipe for an id, or null
 * after a warning.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoodsComposeBaseNewConfig
{
    public UInt32 id;
    public UInt32 packNum;
    /// <summary>
    /// Required items, as item id to count, read from src.
    /// </summary>
    public Dictionary<UInt32, UInt32> needIDs = new Dictionary<UInt32, UInt32>();
    /// <summary>
    /// Spent items in the same id-to-count form, read from costing.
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
        // Rows are split on CRLF only; a header without data rows logs an error and returns.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)//头一行是数据类型，不生成数据
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))//头一行是数据类型，数据从第二行开始
                continue;

            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            
            // Cleared by a cell that Utils.IsCommented flags, and such a row is never stored.
            bool isCommented = true;
            GoodsComposeBaseNewConfig cnf = new GoodsComposeBaseNewConfig();
            for(int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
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
                    // A dest that fails to parse leaves id at 0.
                    UInt32.TryParse(value, out cnf.id);
                }
                else if (key == "src")
                {
                    // "2001:1&2002:4" gives needIDs {2001: 1, 2002: 4}. A part without a colon, a
                    // non-number or a repeated item id throws and stops the load.
                    string[] dataStr = value.Split('&');
                    foreach (var str in dataStr)
                    {
                        var tmpStr = str.Split(':');
                        cnf.needIDs.Add(UInt32.Parse(tmpStr[0]), UInt32.Parse(tmpStr[1]));
                    }

                }
                else if (key == "costing" && value != string.Empty)
                {
                    // An empty costing cell leaves costIDs empty; otherwise the cell uses the same
                    // pair format.
                    string[] dataStr = value.Split('&');
                    foreach (var str in dataStr)
                    {
                        var tmpStr = str.Split(':');
                        cnf.costIDs.Add(UInt32.Parse(tmpStr[0]),UInt32.Parse(tmpStr[1]));
                    }

                }


               
            }
            
            if (isCommented)
            {
                // Indexer assignment lets a later row for the same dest replace the earlier one.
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
