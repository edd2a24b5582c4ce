/*
 * Loads the RoleTask table of role affinity tasks into a dictionary keyed by task id, and
 * GetConfig returns one task or null. The constructor registers ReadConfig with ConfigBase. Both
 * the constructor and ReadConfig carry NoToLua, so the ToLua wrapper exposes the lookup but not
 * the loader. Numeric columns are parsed leniently, while the role ids, preconditions and jump
 * setting stay raw strings for the caller to interpret.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using LuaInterface;

public class RoleTaskData
{
    public uint id;
    public uint sequence;
    public string name;
    public uint is_Recommend;
    public string role_id;
    public string precondition_id;
    public string precondition_value;
    public uint condition_id;
    public uint condition_value;
    public uint proficiency;
    public uint progress;
    public string is_jump;
    /// <summary>
    /// Returns the constant text "RoleTaskData" whatever the fields hold, so logs show no task
    /// details.
    /// </summary>
    public override string ToString() {
        return string.Format("RoleTaskData");
    }
}

/// <summary>
/// 角色好感度任务配置
/// </summary>
public class RoleTaskConfig : ConfigBase
{
    private Dictionary<uint, RoleTaskData> _dataDict;
    private string name = "RoleTask";

    [NoToLua]
    public RoleTaskConfig() {
        this._dataDict = new Dictionary<uint, RoleTaskData>();
        this.RegisterFile(name, ReadConfig);
    }

    /// <summary>
    /// task_id is the value of the id column; an unknown id returns null.
    /// </summary>
    public RoleTaskData GetConfig(uint task_id) {
        RoleTaskData data = null;
        _dataDict.TryGetValue(task_id, out data);
        return data;
    }


    [NoToLua]
    void ReadConfig(string text) {
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // Split yields at least one element, so this catches text that has only a header line or
        // is empty.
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
            RoleTaskData data = new RoleTaskData();
            // Cells pair with titles by position; cells past the titles are ignored.
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) {
                string title = tTitles[j];
                string value = tValues[j];
                // Each numeric field is set only when TryParse succeeds, so an empty or
                // non-numeric cell leaves it at 0.
                uint tempInt = 0;
                if (Utils.IsCommented(title, value)) {
                    isComment = false;
                    break;
                }
                if (title == "id") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.id = tempInt;
                    }
                } else if (title == "sequence") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.sequence = tempInt;
                    }
                } else if (title == "name") {
                    data.name = value;
                } else if (title == "is_Recommend") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.is_Recommend = tempInt;
                    }
                } else if (title == "role_id") {
                    data.role_id = value;
                } else if (title == "precondition_id") {
                    data.precondition_id = value;
                } else if (title == "precondition_value") {
                    data.precondition_value = value;
                } else if (title == "condition_id") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.condition_id = tempInt;
                    }
                } else if (title == "condition_value") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.condition_value = tempInt;
                    }
                } else if (title == "proficiency") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.proficiency = tempInt;
                    }
                } else if (title == "progress") {
                    if (uint.TryParse(value, out tempInt)) {
                        data.progress = tempInt;
                    }
                } else if (title == "is_jump") {
                    data.is_jump = value;
                }
            }
            if (isComment) {
                // Add throws ArgumentException on a repeated id. Because a bad id leaves 0, two
                // rows with unparseable ids also collide.
                _dataDict.Add(data.id, data);
            }
        }

    }
}
