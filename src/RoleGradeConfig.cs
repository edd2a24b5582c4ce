/*
 * Loads the RoleGrade table of role ranks into a dictionary whose key joins each row's id and
 * grade, and GetConfig looks entries up by that joined key. The constructor registers ReadConfig
 * with ConfigBase. Both the constructor and ReadConfig are marked NoToLua, so the ToLua wrapper
 * leaves them out.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 角色品阶数据
/// </summary>
public class RoleGradeData
{
    public uint id;
    public uint grade;
    public string name;
    public string icon;
    public uint proficiency;
    public uint awardpack_id;

}

public class RoleGradeConfig : ConfigBase
{
    private Dictionary<uint, RoleGradeData> _dataDict;
    private string name = "RoleGrade";

    [NoToLua]
    public RoleGradeConfig() {
        this._dataDict = new Dictionary<uint, RoleGradeData>();
        this.RegisterFile(name, ReadConfig);
    }
    /// <summary>
    /// idx must be the joined key built in ReadConfig, not the plain id; an unknown key returns
    /// null.
    /// </summary>
    public RoleGradeData GetConfig(uint idx) {
        RoleGradeData data = null;
        _dataDict.TryGetValue(idx, out data);
        return data;
    }

    [NoToLua]
    void ReadConfig(string text) {
        _dataDict.Clear();
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (tLines.Length <= 1) {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", this.name);
            return;
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {
            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }
            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            RoleGradeData data = new RoleGradeData();
            // Numeric cells that fail to parse stay 0, while name and icon are kept as raw text.
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                string title = tTitles[j];
                string value = tValues[j];
                uint tempInt = 0;
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "id") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.id = tempInt;
                    }
                } else if (title == "grade") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.grade = tempInt;
                    }
                } else if (title == "name") {
                    data.name = value;
                } else if (title == "icon") {
                    data.icon = value;
                } else if (title == "proficiency") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.proficiency = tempInt;
                    }
                } else if (title == "awardpack_id") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.awardpack_id = tempInt;
                    }
                }
            }
            if (isComment) {

                uint na;
                // The key is the decimal digits of id followed by those of grade: id 12 and grade
                // 3 give "123", so the entry is stored under 123. If the joined digits exceed the
                // uint range, TryParse fails and the key becomes 0.
                uint.TryParse(data.id.ToString()+data.grade.ToString(),out na);

                // Add throws ArgumentException when two kept rows produce the same key.
                _dataDict.Add(na, data);

            }
        }

    }
}
