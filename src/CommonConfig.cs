/*
 * The Common table: game-wide settings as key and value rows. The getters read a value as text,
 * whole number, float or fixed-point number; an unknown key gives an empty text or zero.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class CommonConfig : ConfigBase
{
    private Dictionary<string, string> configs = new Dictionary<string, string>();

    public CommonConfig()
    {
        RegisterFile(CoreConst.DIR_XML_COMMON, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        configs.Clear();
        ReadTable(CoreConst.DIR_XML_COMMON, text, cells => configs[cells["key"]] = cells["value"]);
    }

    public string GetString(string key)
    {
        CheckState();
        string value;
        if (!configs.TryGetValue(key, out value))
        {
            Debug.LogWarningFormat("配置文件{0}中没有{1}", CoreConst.DIR_XML_COMMON, key);
            return string.Empty;
        }
        return value;
    }

    public uint GetUInt(string key)
    {
        uint value;
        uint.TryParse(GetString(key), out value);
        return value;
    }

    public float GetFloat(string key)
    {
        float value;
        float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        return value;
    }

    /// <summary>False, leaving value 0, when the key is unknown or its value is no number.</summary>
    public bool GetFloat(string key, out float value)
    {
        CheckState();
        string text;
        value = 0f;
        return configs.TryGetValue(key, out text) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    public IM.Number GetNumber(string key)
    {
        string value = GetString(key);
        return value.Length == 0 ? IM.Number.zero : IM.Number.Parse(value);
    }
}
