/// <summary>
/// Xml 编辑框 item
/// </summary>
class XmlNodeItem
{
    /// <summary>
    /// Path
    /// </summary>
    public string Xpath { set; get; }

    /// <summary>
    /// Item 显示的text
    /// </summary>
    public string Text { set; get; }

    /// <summary>
    /// 节点类型（节点，属性）
    /// </summary>
    public ItemType ItemType { set; get; }

    /// <summary>
    /// Returns Xpath rather than Text, so anything that shows the item through ToString displays
    /// its path.
    /// </summary>
    public override string ToString() {
        return Xpath;
    }
}
