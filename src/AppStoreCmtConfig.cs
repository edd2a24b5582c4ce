/*
 * Loads the AppCmt table into AppStoreCmtData records keyed by trigger type. It then answers
 * whether a given value matches a trigger type's list, and which text goes with that type. The
 * constructor registers ReadConfig with ConfigBase. Condition and GetTxtContent read the
 * dictionary it fills, returning false or null for unknown types.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class AppStoreCmtData
{
    public uint id;
    public uint triggerType;
    public List<uint> valueList;
    public string content;
}

public class AppStoreCmtConfig : ConfigBase
{
    private Dictionary<uint, AppStoreCmtData> _dataDict;
    private Dictionary<uint, System.Func<object, bool>> _conditionDict;

    private string _fileName = "AppCmt";

    public AppStoreCmtConfig()
    {
        _dataDict = new Dictionary<uint, AppStoreCmtData>();
        RegisterFile(_fileName, new System.Action<string>(ReadConfig));
    }

    public bool Condition(uint type, uint value)
    {
        AppStoreCmtData data = null;
        if (!_dataDict.TryGetValue(type, out data))
        {
            return false;
        }

        // True only if value is one of the triggerValue numbers for that type; for example, the
        // list [3, 5] accepts 5 and rejects 4.
        return data.valueList.Contains(value);
    }

    public string GetTxtContent(uint type)
    {
        AppStoreCmtData data = null;
        if (_dataDict.TryGetValue(type, out data))
        {
            return data.content; 
        }

        return null;
    }

    private void ReadConfig(string text)
    {
        string[] rowContents = null;
        using (var stringReader = new StringReader(text))
        {
            // StringReader.ReadLine accepts \n, \r\n or \r line endings, unlike the \r\n-only
            // split used by the other tables.
            var line = stringReader.ReadLine();
            if (string.IsNullOrEmpty(line))
            {
                Debug.LogErrorFormat("读取配置表{0}失败!", _fileName);
                return;
            }

            rowContents = line.Split(new char[] { '\t' });
            while (true)
            {
                line = stringReader.ReadLine();
                // Reading ends at the first empty line, so rows after a blank line are never
                // loaded.
                if (string.IsNullOrEmpty(line))
                {
                    break;
                }

                // 以Tab分割
                string[] contents = line.Split(new char[] { '\t' });
                bool isAdd = true;

                AppStoreCmtData data = new AppStoreCmtData();
                for (int j = 0; j < contents.Length && j < rowContents.Length; ++j)
                {
                    string key = rowContents[j];
                    string value = contents[j];
                    //检测注释部分
                    if (Utils.IsCommented(key, value))
                    {
                        isAdd = false;
                        break;
                    }

                    if (key == "id")
                    {
                        // id is parsed and kept on the record, but lookups never use it.
                        uint.TryParse(value, out data.id);
                    }
                    else if (key == "triggerType")
                    {
                        uint.TryParse(value, out data.triggerType);
                    }
                    else if (key == "txtContent")
                    {
                        data.content = value;
                    }
                    else if (key == "triggerValue")
                    {
                        data.valueList = new List<uint>();
                        // Values are '&'-separated, and parts that do not parse as uint are
                        // skipped, so "3&5&x" yields [3, 5].
                        string[] array = value.Split(new char[] { '&' });
                        for (int i = 0; i < array.Length; ++i)
                        {
                            uint val = 0;
                            if (uint.TryParse(array[i], out val))
                            {
                                data.valueList.Add(val);
                            }
                        }
                    }
                }

                if (isAdd)
                { // 存储结果
                    // Records are keyed by triggerType rather than id, so a later row with the
                    // same trigger type replaces the earlier one.
                    _dataDict[data.triggerType] = data;
                }
            }
        }
    }
}
