/*
 * Helpers of the config parsers: the comment marks of table rows, id lists and XML loading, and a
 * millisecond clock.
 */
using System;
using System.Diagnostics;
using System.Xml;
using Debug = UnityEngine.Debug;

public class Utils
{
    private static readonly Stopwatch clock = Stopwatch.StartNew();

    /// <summary>A cell comments its row out when it is "#" in the switch column.</summary>
    public static bool IsCommented(string title, string value)
    {
        return title == CoreConst.CONFIG_SWITCH_COLUMN && value == CoreConst.CONFIG_SWITCH;
    }

    /// <summary>An XML row is commented out by a switch element holding "#".</summary>
    public static bool IsCommented(XmlNode node)
    {
        XmlNode switchNode = node.SelectSingleNode(CoreConst.CONFIG_SWITCH_COLUMN);
        return switchNode != null && switchNode.InnerText == CoreConst.CONFIG_SWITCH;
    }

    /// <summary>A cell holds an id (or ids) unless it is empty or "0".</summary>
    public static bool IsValidID(string id)
    {
        return !string.IsNullOrEmpty(id) && id.Trim() != "0";
    }

    public static XmlDocument LoadXmlConfig(string name, string text)
    {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        try
        {
            doc.LoadXml(text);
        }
        catch (XmlException e)
        {
            Debug.LogErrorFormat("配置文件{0}，XML格式错误：{1}", name, e.Message);
        }
        return doc;
    }

    /// <summary>Milliseconds since the program started.</summary>
    public static long TickSinceStartup64()
    {
        return clock.ElapsedMilliseconds;
    }

    /// <summary>The engine's float vector of a fixed-point one.</summary>
    public static UnityEngine.Vector3 Convert(IM.Vector3 v)
    {
        return IM.Utils.Convert(v);
    }

    public static UnityEngine.Quaternion Convert(IM.Quaternion q)
    {
        return IM.Utils.Convert(q);
    }
}
