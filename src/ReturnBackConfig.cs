/*
 * Reads two tab-separated tables, ReturnActivity and ReturnLevel, into lists of returning-player
 * activities and return periods, and hands the activities to Lua as a table keyed by id. The
 * constructor registers one parser per file with ConfigBase. Each parser takes the first line as
 * column titles, skips empty lines and rows flagged by Utils.IsCommented, and appends the
 * remaining rows in file order. Numeric cells that fail to parse keep their default of 0, except
 * award_id, which is parsed strictly.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using LuaInterface;

/// <summary>
/// One row of ReturnActivity; condition_need is filled from the column titled condition_value.
/// </summary>
public class ReturnBackActivity
{
    public uint id;   
    public uint condition_id;
    public uint condition_need;
    public uint progress_show;
    public string link;
    public string txt;
    public int award_id;
}

/// <summary>
/// One row of ReturnLevel; startTime and endTime come from the start and end columns as unsigned
/// integers.
/// </summary>
public class ReturnLevel
{
    public uint id;
    public uint startTime;
    public uint endTime;
}

public class ReturnBackConfig : ConfigBase
{
    List<ReturnBackActivity> ReturnBackActivityConfig = new List<ReturnBackActivity>();      // 5.30 回流活动新增

    List<ReturnLevel> ReturnLevelConfig = new List<ReturnLevel>();

    public ReturnBackConfig() {
        RegisterFile("ReturnActivity", ReadReturnBackActivityTex);
        RegisterFile("ReturnLevel", ReadReturnLevelTex);            // 5.30 回流活动新增
    }
    private void ReadReturnBackActivityTex(string text) 
    {
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // Split always returns at least one element, so this rejects text that has only a header
        // line or is empty.
        if (tLines.Length <= 1) {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "ReturnActivity");
            return;
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {

            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }
            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            ReturnBackActivity data = new ReturnBackActivity();
            // Cells pair with titles by position; cells past the titles are ignored.
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                uint tempInt = 0;
                string title = tTitles[j];
                string value = tValues[j];
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "id")
                {
                    if (uint.TryParse(value, out tempInt))
                    {
                        data.id = tempInt;
                    }
                }
                else if (title == "condition_id")
                {
                    if (uint.TryParse(value, out tempInt))
                    {
                        data.condition_id = tempInt;
                    }
                }
                else if (title == "condition_value")
                {
                    if (uint.TryParse(value, out tempInt))
                    {
                        data.condition_need = tempInt;
                    }
                }
                else if (title == "txt")
                {
                    data.txt = value;
                }
                else if (title == "progress_show")
                {
                    if (uint.TryParse(value, out tempInt)) {
                        data.progress_show = tempInt;
                    }
                }
                else if (title == "award_id")
                {
                    // int.Parse throws FormatException on an empty or non-numeric award_id, so
                    // this column must be filled on every kept row.
                    data.award_id = int.Parse(value);
                }
                else if (title == "link") {
                    data.link = value;
                }
            }
            if (isComment) {
                ReturnBackActivityConfig.Add(data);
            }

        }

        Debug.Log(" ReturnBackActivity 配置读取完成");
    }
    private void ReadReturnLevelTex(string text) 
    {
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (tLines.Length <= 1) {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "FirstBoxWin");
            return;
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {

            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }

            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            ReturnLevel data = new ReturnLevel();
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                uint tempInt = 0;
                string title = tTitles[j];
                string value = tValues[j];
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "id") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.id = tempInt;
                    }
                } else if (title == "start") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.startTime = tempInt;
                    }
                } else if (title == "end") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.endTime = tempInt;
                    }
                }
            }
            // ReturnLevelConfig keeps every kept row in file order, and no lookup by id is built
            // for it.
            if (isComment) {
                ReturnLevelConfig.Add(data);
            }
        }
    }
    public LuaTable GetReturnBackActivityConfig() {
        // Reads the list from the instance held by GameSystem.Instance rather than from this
        // object, so the result reflects that registered config.
        List<ReturnBackActivity> configs = GameSystem.Instance.returnBackConfig.ReturnBackActivityConfig;

        int index = 1;
        LuaTable dict = LuaTool.CreateLuaTable();
        for (int i = 0; i < configs.Count; i++)
        {
            ReturnBackActivity config = configs[i];
            // Keys are activity ids, so two rows with the same id leave only the later one in the
            // table. Each value is the activity converted by LuaTool.ObjectToLuaTable.
            dict[config.id] = LuaTool.ObjectToLuaTable(config);
        }
        return dict;
    }
}
