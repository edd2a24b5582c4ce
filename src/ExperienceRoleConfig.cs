/*
 * Parses a tab-separated table into ExperienceRoleData records keyed by card id and answers
 * lookups by that id. The first line names the columns, and each row's cells are matched to those
 * names by column position; unknown columns are ignored. The constructor registers the parser with
 * ConfigBase under the file name held in path, so the dictionary is filled only when that base
 * class delivers the text. Until then, GetConfig finds nothing.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
public class ExperienceRoleConfig : ConfigBase
{
    #region Field
    Dictionary<uint, ExperienceRoleData> experienceRoleDataConfig;
    string path = "FreeLimit";
    #endregion


    public ExperienceRoleConfig()
    {
        experienceRoleDataConfig = new Dictionary<uint, ExperienceRoleData>();
        RegisterFile(path, ReadFirstBoxWinTxt);
    }

    /// <summary>
    /// Returns null when no row was loaded for card_id, so callers must check the result.
    /// </summary>
    public ExperienceRoleData GetConfig(uint card_id)
    {
        ExperienceRoleData item = null;
        experienceRoleDataConfig.TryGetValue(card_id, out item);
        return item;
    }

    #region 文件

    [NoToLuaAttribute]
    void ReadFirstBoxWinTxt(string text)
    {
        // Rows are split only on CRLF, so a file with bare LF line endings reads as one header
        // line and reaches the error below.
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", "FirstBoxWin");
            return;
        }

        string[] propertys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int lineIndex = 1, len = lines.Length; lineIndex < len; ++lineIndex)
        {
            if (string.IsNullOrEmpty(lines[lineIndex]))
            {
                continue;
            }
            string[] value = lines[lineIndex].Split(new string[] { "\t" }, StringSplitOptions.None);
            ExperienceRoleData data = new ExperienceRoleData();

            // Stays true unless a cell is reported as commented, which discards the row; only rows
            // where it stays true are stored.
            bool isCommented = true;
            for (int colIndex = 0, lenCol = Math.Min(value.Length, propertys.Length); colIndex < lenCol; ++colIndex)
            {
                uint id = 0;
                string _property = propertys[colIndex];
                string _value = value[colIndex];
                if (Utils.IsCommented(_property, _value))
                {
                    isCommented = false;
                    break;
                }
                if (_property == "experienceCardID")
                {
                    // A cell that fails to parse leaves the field at its default value instead of
                    // stopping the row.
                    if (uint.TryParse(_value, out id))
                    {
                        data.id = id;
                    }
                }
                else if (_property == "experienceCardName")
                {
                    data.experience_card_name = _value;
                }
                else if (_property == "roleID")
                {
                    if (uint.TryParse(_value, out id))
                    {
                        data.role_id = id;
                    }
                }
                else if (_property == "daysCount")
                {
                    if (uint.TryParse(_value, out id))
                    {
                        data.days_count = id;
                    }
                }
                else if (_property == "moneyType")
                {
                    if (uint.TryParse(_value, out id))
                    {
                        data.money_type = id;
                    }
                }
                else if (_property == "moneyCount")
                {
                    if (uint.TryParse(_value, out id))
                    {
                        data.money_count = id;
                    }
                }
            }
            if (isCommented)
            {
                // Dictionary.Add throws on a repeated experienceCardID, so each card id must
                // appear only once in the file.
                experienceRoleDataConfig.Add(data.id, data);
            }
        }

        Debug.Log(" ExperienceRoleConfig 配置读取完成");
    }

    #endregion
}
