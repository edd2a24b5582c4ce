/*
 * Reads the HeadPortrait tab-separated table into an ID-keyed dictionary of portraits and hands
 * the entries to Lua as a list of tables. The reader is registered only when
 * CoreConst.IS_READ_TXT_CONFIG is true. Otherwise the constructor only logs, the dictionary stays
 * empty, and GetPlayerIconConfig returns null. The first row gives the column keys. Each later row
 * fills one PlayerIconData by matching header names.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class PlayerIconConfig : ConfigBase
{
    /// <summary>
    /// Keyed by the ID column; a later row with the same ID replaces the earlier one without any
    /// log.
    /// </summary>
    public Dictionary<uint, PlayerIconData> PlayerIconDatas = new Dictionary<uint, PlayerIconData>();
    public PlayerIconConfig()
    {
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile("HeadPortrait", ParsePlayerIconConfigTxt);
        }
        else
        {
            Debug.LogError("NO XML PARSER");
        }
    }
    

    private void ParsePlayerIconConfigTxt(string text)
    {
        PlayerIconDatas.Clear();
        // Rows must end in "\r\n"; with bare "\n" endings everything lands in the header row and
        // nothing is stored.
        string[] RowInfos = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (RowInfos.Length < 1)
        {
            Debug.LogError("[CareerConfig]  ParseChapterConfigTxt出错 -> Null Infomation");
            return;
        }


        //获取键值
        string[] colums = { "\t" };
        // Empty header cells are kept as data cells keep their empties, so a blank header cell
        // leaves every later key on its own column.
        string[] keys = RowInfos[0].Split(colums, StringSplitOptions.None);

        for (int i = 1; i < RowInfos.Length; i++)
        {
            if (RowInfos[i] == string.Empty)
                continue;
            // The entry is created before any cell is read, so a row with no matching columns is
            // still stored, under id 0.
            PlayerIconData data = new PlayerIconData();

            string[] valueTemplates = RowInfos[i].Split(colums, StringSplitOptions.None);
            bool needParseValue = true;    //是否还需要解析当前行的剩余数值
            // Cells past the header width are ignored; columns missing from a row keep their
            // defaults.
            for (int j = 0; j < valueTemplates.Length && j < keys.Length; j++)
            {
                string value = valueTemplates[j];
                string keyTemp = keys[j];

                if (Utils.IsCommented(keyTemp, value))
                {//当前行的配置被注释掉了
                    needParseValue = false;
                    break;
                }
                // TryParse writes 0 on failure, so an unreadable number stores 0 rather than
                // leaving the field untouched.
                uint result;
                if (keyTemp == "ID")
                {
                    uint.TryParse(value, out result);
                    data.id = result;
                }
                else if (keyTemp == "GoodsID")
                {
                    uint.TryParse(value, out result);
                    data.GoodsID = result;
                }
                else if (keyTemp == "category")
                {
                    uint.TryParse(value, out result);
                    data.category = result;
                }
                else if (keyTemp == "active_condition")
                {
                    uint.TryParse(value, out result);
                    data.activeCondition = result;
                }
                else if (keyTemp == "active_value")
                {
                    uint.TryParse(value, out result);
                    data.activeValue = result;
                }

            }
            // A row is stored unless one of its cells was flagged as commented; a row whose ID
            // failed to parse lands on key 0.
            if (needParseValue == true)
            {
                PlayerIconDatas[data.id] = data;
            }
        }
    }

    public LuaTable GetPlayerIconConfig()
    {
        Dictionary<uint, PlayerIconData> HeadPortraits = PlayerIconDatas;
        // An empty dictionary, for example when the reader was never registered, logs and returns
        // null, so Lua callers must handle nil.
        if (HeadPortraits.Count > 0)
        {
            List<LuaTable> HeadPortraitList = new List<LuaTable>();
            // List order follows dictionary enumeration, which is not guaranteed to be ID or file
            // order.
            foreach (KeyValuePair<uint, PlayerIconData> kvp in HeadPortraits)
            {
                PlayerIconData config = kvp.Value;
                HeadPortraitList.Add(LuaTool.GetLuaTable(config));
            }
            return LuaTool.toLuaTable(HeadPortraitList);
        }
        else
        {
            Debug.LogError("【配置问题】配置文件[GoodsAttr]错误或读取错误");
            return null;
        }
    }
}
