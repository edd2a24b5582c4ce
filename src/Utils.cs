/*
 * Shared helpers of the config tables and the network code.
 * (Smallest version for the network area's files; the config area owns this class.)
 */
using System.Diagnostics;
using System.Xml;

public static class Utils
{
    private static readonly Stopwatch s_startup = Stopwatch.StartNew();

    public static XmlDocument LoadXmlConfig(string name, string text)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(text);
        return doc;
    }

    /// <summary>A table line is left out when it is marked commented="true".</summary>
    public static bool IsCommented(XmlNode node)
    {
        XmlAttribute attr = node.Attributes != null ? node.Attributes["commented"] : null;
        return attr != null && attr.Value == "true";
    }

    /// <summary>Milliseconds since the program started.</summary>
    public static long TickSinceStartup64()
    {
        return s_startup.ElapsedMilliseconds;
    }
}
