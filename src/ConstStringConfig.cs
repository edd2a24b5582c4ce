/*
 * The ConstString table: the texts the game shows, by key. An unknown key is shown as itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConstStringConfig : ConfigBase
{
    private Dictionary<string, string> configs = new Dictionary<string, string>();

    public ConstStringConfig()
    {
        RegisterFile(CoreConst.DIR_XML_CONSTSTRING, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        configs.Clear();
        ReadTable(CoreConst.DIR_XML_CONSTSTRING, text, cells => configs[cells["key"]] = cells["value"]);
    }

    public string GetString(string key)
    {
        CheckState();
        string value;
        if (!configs.TryGetValue(key, out value))
        {
            Debug.LogWarningFormat("配置文件{0}中没有{1}", CoreConst.DIR_XML_CONSTSTRING, key);
            return key;
        }
        return value;
    }
}
