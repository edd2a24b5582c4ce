/// <summary>
/// Plain record pairing an id with icon and description text.
/// </summary>
public class ResourceTip
{
    public uint id;
    public string icon;
    public string des;
}
