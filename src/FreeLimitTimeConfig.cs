/*
 * Parses the tab-separated FreeLimitTime table into FreeLimitTimeData entries keyed by id, and
 * serves them through GetCfg. The constructor registers a parser with the base class, chosen by
 * CoreConst.IS_READ_TXT_CONFIG. The text parser reads the header row for column names, then fills
 * one record per data row by passing each cell to ParseElement. GetCfg calls CheckState before
 * reading the dictionary and returns null for an unknown id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// One row of the table: an id, a min/max pair read from the scores column, and the league types
/// listed in league_types.
/// </summary>
public class FreeLimitTimeData
{

    public UInt32 id;
    public UInt32 minLimit;
    public UInt32 maxLimit;
    public List<UInt32> leagueTypes = new List<uint>();
}

/// <summary>
/// 比赛的限制时间配置
/// </summary>
public class FreeLimitTimeConfig : ConfigBase
{
    private string cfgFileName = @"FreeLimitTime";
    private Dictionary<UInt32, FreeLimitTimeData> cfgDict = new Dictionary<uint, FreeLimitTimeData>();

    [NoToLua]
    public FreeLimitTimeConfig()
    {
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(cfgFileName, ParseFileTxt);
        }
        else
        {
            RegisterFile(cfgFileName, ParseFlieXml);
        }
    }

    [NoToLua]
    void ParseFileTxt(string text)
    {
        cfgDict.Clear();

        // Rows are split on CRLF only, so a file with bare LF line ends becomes one header line
        // and yields no records.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines == null || lines.Length < 1)
        {
            Debug.LogError("[FreeLimitTimeConfig] parse text error! there is no records");
            return;
        }
        string[] seps = { "\t" };
        // Header names keep empty entries like data cells do, so an empty cell still holds its
        // column position.
        string[] keys = lines[0].Split(seps, StringSplitOptions.None);
        for (int i = 1; i < lines.Length; i++) //从第二行读数据
        {
            string line = lines[i];
            if (string.IsNullOrEmpty(line))
                continue;

            string[] values = line.Split(seps, StringSplitOptions.None);
            FreeLimitTimeData c = new FreeLimitTimeData();
            bool isCommented = false;
            // Cells beyond the header width are ignored. When Utils.IsCommented flags a cell, the
            // whole row is dropped, including the cells already parsed into it.
            for (int j = 0; j < values.Length && j < keys.Length; j++)
            {
                string elementValue = values[j];
                string elementName = keys[j];

                if (Utils.IsCommented(elementName, elementValue))
                {
                    isCommented = true;
                    break;
                }

                ParseElement(elementName, elementValue, ref c);
            }
            // A later row with the same id replaces the earlier one, and a row whose id cell is
            // missing or not a number is stored under 0.
            if (!isCommented)
                cfgDict[c.id] = c;
        }
    }

    [NoToLua]
    public void ParseFlieXml(string text)
    {
    }

    void ParseElement(string elementName, string elementValue, ref FreeLimitTimeData cfg)
    {
        UInt32 query;


        if (elementName == "id")
        {
            UInt32.TryParse(elementValue, out query);
            cfg.id = query;
        }
        else if (elementName == "league_types")
        {
            // For example, "1&2&3" adds 1, 2 and 3, and a part that fails to parse adds 0.
            string[] split = elementValue.Split('&');
            for (int i = 0; i < split.Length; i++)
            {
                UInt32.TryParse(split[i], out query);
                cfg.leagueTypes.Add(query);
            }
        }
        else if (elementName == "scores")
        {
            // Expects exactly two parts: "30&60" gives minLimit 30 and maxLimit 60, and any other
            // count leaves both at 0.
            string[] split = elementValue.Split('&');
            if (split.Length == 2)
            {
                UInt32.TryParse(split[0], out query);
                cfg.minLimit = query;
                UInt32.TryParse(split[1], out query);
                cfg.maxLimit = query;
            }
        }
    }

    public FreeLimitTimeData GetCfg(UInt32 id)
    {
        CheckState();
        if (cfgDict.ContainsKey(id))  //与表中数据对应 并不一定时联赛中的配置ID
        {
            return cfgDict[id];
        }
        else
        {
            return null;
        }
    }
}
