/*
 * Loads the scene info and screen offset tables from tab-separated text into lists and finds rows
 * by id. Each parser splits the text into CRLF lines and takes the first line as column names. It
 * maps each later line's cells to those names by position onto a new record, and drops the row
 * once Utils.IsCommented flags a cell. The scene parser does work only when
 * CoreConst.IS_READ_TXT_CONFIG is set, while the screen offset parser is always registered.
 * Lookups scan linearly and return the first record with the id, or null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SceneInfoConfig : ConfigBase
{
    private string name = "SceneInfo";

    public List<SceneData> SceneInfos = new List<SceneData>();

    [NoToLuaAttribute]
    public SceneInfoConfig()
    {
        // With the flag unset, ParseFile has an empty body, so SceneInfos stays empty and
        // GetSceneByID returns null.
        if (!CoreConst.IS_READ_TXT_CONFIG)
            RegisterFile(name, ParseFile);
        else
        {
            RegisterFile(name, ParseFile_txt);
        }
    }

    void ParseFile(string text)
    {
    }

    [NoToLuaAttribute]
    void ParseFile_txt(string text)
    {
        SceneInfos.Clear();
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        // Split always returns at least one line, so this stops on text that holds only a header
        // or uses LF endings; nothing is added then.
        if (textLines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }

        // Header names keep empty entries like data cells do, so cell i pairs with names[i]
        // purely by position.
        string[] names = textLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        //从第1行读取
        for (int j = 1, len = textLines.Length; j < len; ++j)
        {
            if (string.IsNullOrEmpty(textLines[j]))
            {
                continue;
            }
            string[] blocks = textLines[j].Split(new string[] { "\t" }, StringSplitOptions.None);
            // bCommented stays true until a cell is flagged by Utils.IsCommented, and the row is
            // added only if it is still true.
            bool bCommented = true;
            SceneData config = new SceneData();

            for (int i = 0, len2 = Math.Min(blocks.Length, names.Length); i < len2; ++i)
            {
                string name = names[i];
                string block = blocks[i];

                if (Utils.IsCommented(name, block))
                {
                    bCommented = false;
                    break;
                }

                // Names match exactly and case-sensitively, other columns are ignored, and a
                // non-numeric id leaves config.id at 0.
                if (name == "id")
                {
                    uint.TryParse(block, out config.id);
                }
                else if(name == "name")
                {
                    config.name = block;
                }
                else if(name == "icon")
                {
                    config.icon = block;
                }
            }

            if (bCommented)
            {
                SceneInfos.Add(config);
            }
        }
    }

    /// <summary>
    /// Runs CheckState first, then returns the first scene with the id, or null when none matches.
    /// </summary>
    public SceneData GetSceneByID(uint id)
    {
        CheckState();

        return SceneInfos.Find(
            delegate(SceneData x)
            {
                return id == x.id;
            }
            );
    }
}

/// <summary>
/// One ScreenFix row: a screen size plus signed left and right offsets, so negative offsets such as
/// -12 are kept.
/// </summary>
public class Fix
{
    public uint id;
    public string name;
    public uint screen_high;
    public uint screen_width;
    public Int32 left_fix;
    public Int32 right_fix;
}
public class ScreenFixConfig : ConfigBase
{
    /// <summary>
    /// Cleared by each parse; GetFixInfoList returns this same list, so changes made by callers
    /// show up in lookups.
    /// </summary>
    private List<Fix> list = new List<Fix>();
    private string name = "ScreenFix";

    public ScreenFixConfig()
    {
        RegisterFile(name, ReadConfig_txt);
    }

    public void ReadConfig_txt(string text)
    {
        list.Clear();
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (textLines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name);
        }

        string[] names = textLines[0].Split(new string[] {"\t"}, StringSplitOptions.None);

        //从第1行读取
        for (int j = 1, len = textLines.Length; j < len; ++j)
        {
            if (string.IsNullOrEmpty(textLines[j]))
            {
                continue;
            }
            var fix = new Fix();
            string[] blocks = textLines[j].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool bCommented = true;

            for (int i = 0, len2 = Math.Min(blocks.Length, names.Length); i < len2; ++i)
            {
                string block = blocks[i];
                string name = names[i];

                if (Utils.IsCommented(name, block))
                {
                    bCommented = false;
                    break;
                }

                if (name == "id")
                {
                    uint.TryParse(block, out fix.id);
                }
                else if (name == "name")
                {
                    fix.name = block;
                }
                else if (name == "screen_height")
                {
                    // The column is headed screen_height but fills screen_high; left_Fix and
                    // right_Fix below need that exact capitalisation.
                    uint.TryParse(block, out fix.screen_high);
                }
                else if (name == "screen_width")
                {
                    uint.TryParse(block, out fix.screen_width);
                }
                else if (name == "left_Fix")
                {
                    Int32.TryParse(block, out fix.left_fix);
                }
                else if (name == "right_Fix")
                {
                    Int32.TryParse(block, out fix.right_fix);
                }
            }

            if (bCommented)
            {
                list.Add(fix);
            }
        }
    }

    /// <summary>
    /// Linear scan with no CheckState call; returns the first Fix with the id, or null.
    /// </summary>
    public Fix GetFixInfoByID(uint id)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i].id == id)
            {
                return list[i];
            }
        }

        return null;
    }

    public List<Fix> GetFixInfoList()
    {
        return list;
    }
}
