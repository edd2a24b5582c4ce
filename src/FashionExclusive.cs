/*
 * Holds one parsed row of the exclusive-outfit table. FashionExclusiveConfig fills it and stores
 * the same object by reference in both of its lookup dictionaries.
 */
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;
public class FashionExclusive
{
    #region Field
    public uint fashionId;
    public uint roleId;
    /// <summary>
    /// Each pair holds the first '&amp;'-separated part of a sequence step as its key and the
    /// remaining parts, in order, as its list.
    /// </summary>
    public List<KeyValuePair<string, List<string>>> displayAnimation = new List<KeyValuePair<string, List<string>>>();
    public List<KeyValuePair<string, List<string>>> mvpAnimation = new List<KeyValuePair<string, List<string>>>();
    public uint index;
    public uint showFace;
    public string fashionName;
    public uint bag_id;
    public string bageffect;
    public string frame_icon;
    public string plate_quality;
    public uint modelId;
    public string smallIcon;
    public string halfIcon;
    public string loadIcon; //背景与loading图
    public uint quality;

    public string sourceDes;
    public string outlineDes;
    public string animDes;
    public string effectDes;
    public string soundDes;
    public string otherDes;
    public string[] goalAnimation;
    #endregion

    public List<uint> match_msg_ids = new List<uint>();
    /// <summary>
    /// Keyed by the text after '#'; each entry is the text before '#' joined by '#' to the effect
    /// name.
    /// </summary>
    public Dictionary<string, List<string>> display_action_effectDic = new Dictionary<string, List<string>>();
}
