/*
 * Loads three linked share tables into dictionaries keyed by id and resolves what to share on a
 * platform. A Share base row points through its res_id list at Shareres rows, each an image and a
 * text image given as atlas@sprite plus a position. Its id0 to id3 slots point at Shareinfo rows
 * holding title, description, icon, url and flags. GetShareInfo(shareId, plat) picks the slot for
 * the platform and looks that row up, and GetShareResRandom draws one resource from the list. The
 * parsers are registered only when CoreConst.IS_READ_TXT_CONFIG is set; otherwise every dictionary
 * stays empty and every lookup returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// pic/picAtlas and fontPic/fontAtlas stay null unless their cell splits on '@' into exactly two
/// parts; position always has z at 0.
/// </summary>
public class ShareRes
{
    public uint id;
    public string picAtlas;
    public string pic;
    public string fontAtlas;
    public string fontPic;
    public Vector3 position;

    public override string ToString()
    {
        return string.Format("[shareRes] id:{0},pic:{1} > {2},fontPic:{3} > {4},position:{5}", id, pic, picAtlas, fontPic, fontAtlas, position);
    }
}

public class ShareInfo
{
    public uint id;
    public uint type;
    public uint flag;
    public int action;
    public uint tag;
    public string title;
    public string desc;
    public string icon;
    public string preview;
    public string ext;
    public string url;

    public override string ToString()
    {
        return string.Format("[ShareInfo] id:{0},type:{1},flag:{2},action:{3},\n\rtag:{4},title:{5},ext:{6},\n\ricon:{7},preview:{8},\n\rurl:{9},\n\r,desc:{10}", id, type, flag, action, tag, title, ext, icon, preview, url, desc);
    }
}

/// <summary>
/// id0 to id3 hold Shareinfo ids per platform slot, with 0 read as no entry by GetShareInfo; res_id
/// stays null until a res_id column is parsed.
/// </summary>
public class ShareBase
{
    public uint id;
    public uint type;
    public uint[] res_id;
    public uint id0;
    public uint id1;
    public uint id2;
    public uint id3;

    public override string ToString()
    {
        // Each entry is followed by a space, so {3,5} prints "3 5 "; a null res_id prints nothing.
        System.Text.StringBuilder resStr = new System.Text.StringBuilder();
        if (res_id != null)
        {
            for (int i = 0; i < res_id.Length; ++i)
            {
                resStr.AppendFormat("{0} ", res_id[i]);
            }
        }
        return string.Format("[ShareBase] id:{0},type:{1},res_id:{2},id0:{3},id1:{4},id2:{5},id3:{6}", id, type, resStr.ToString(), id0, id1, id2, id3);
    }
}

public class ShareConfig : ConfigBase
{
    /// <summary>
    /// Keyed by each row's id column; the parsers only add to these dictionaries and never clear
    /// them.
    /// </summary>
    private Dictionary<uint, ShareBase> shareBaseDic = new Dictionary<uint, ShareBase>();
    private Dictionary<uint, ShareRes> shareResDic = new Dictionary<uint, ShareRes>();
    private Dictionary<uint, ShareInfo> shareInfoDic = new Dictionary<uint, ShareInfo>();

    public ShareConfig()
    {
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile("Share", ParseShareBase);
            RegisterFile("Shareres", ParseShareRes);
            RegisterFile("Shareinfo", ParseShareInfo);
        }
    }

    [NoToLuaAttribute]
    void ParseShareBase(string text)
    {
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (textLines.Length < 1)
        {
            Debug.LogError("[ShareConfig] ParseTxt出错 -> Null Infomation");
            return;
        }

        string[] splitStr = new string[] { "\t" };
        // Header names keep empty entries like cells do, so cell j pairs with names[j] by
        // position.
        var names = textLines[0].Split(splitStr, StringSplitOptions.None);
        for (int i = 1; i < textLines.Length; ++i)
        {
            // Only fully empty lines are skipped, such as the one left after a trailing CRLF.
            if (textLines[i] == string.Empty)
            {
                continue;
            }

            var config = new ShareBase();
            string[] blocks = textLines[i].Split(splitStr, StringSplitOptions.None);

            bool bCommented = true;
            // Stopping at the shorter of cells and names ignores extra cells and leaves missing
            // ones at their defaults.
            for (int j = 0; j < blocks.Length && j < names.Length; ++j)
            {
                string block = blocks[j];
                string name = names[j];

                if (Utils.IsCommented(name, block))
                {
                    bCommented = false;
                    break;
                }

                if (name == "id")
                {
                    uint.TryParse(block, out config.id);
                }
                else if (name == "type")
                {
                    uint.TryParse(block, out config.type);
                }
                else if (name == "res_id")
                {
                    // res_id is '&'-separated: "3&5&7" gives {3,5,7}; a part that is not a number
                    // becomes 0, so an empty cell gives {0}.
                    string[] infoArr = block.Split(new char[] { '&' });
                    if (infoArr != null)
                    {
                        config.res_id = new uint[infoArr.Length];
                        for (int k = 0; k < infoArr.Length; ++k)
                        {
                            uint.TryParse(infoArr[k], out config.res_id[k]);
                        }
                    }
                }

                // This starts a separate if chain; the column names differ, so at most one branch
                // of either chain runs per cell.
                if (name == "id0")
                {
                    uint.TryParse(block, out config.id0);
                }
                else if (name == "id1")
                {
                    uint.TryParse(block, out config.id1);
                }
                else if (name == "id2")
                {
                    uint.TryParse(block, out config.id2);
                }
                else if (name == "id3")
                {
                    uint.TryParse(block, out config.id3);
                }
            }

            if (bCommented)
            {
                // Dictionary.Add throws ArgumentException on a repeated id, which ends this parse.
                shareBaseDic.Add(config.id, config);
            }
        }
    }

    [NoToLuaAttribute]
    void ParseShareRes(string text)
    {
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (textLines.Length < 1)
        {
            Debug.LogError("[ShareConfig] ParseTxt出错 -> Null Infomation");
            return;
        }

        string[] splitStr = new string[] { "\t" };
        var names = textLines[0].Split(splitStr, StringSplitOptions.None);
        for (int i = 1; i < textLines.Length; ++i)
        {
            if (textLines[i] == string.Empty)
            {
                continue;
            }

            var config = new ShareRes();
            string[] blocks = textLines[i].Split(splitStr, StringSplitOptions.None);

            bool bCommented = true;
            for (int j = 0; j < blocks.Length && j < names.Length; ++j)
            {
                string block = blocks[j];
                string name = names[j];

                if (Utils.IsCommented(name, block))
                {
                    bCommented = false;
                    break;
                }

                if (name == "id")
                {
                    uint.TryParse(block, out config.id);
                }
                else if (name == "pic")
                {
                    // Only an exact atlas@sprite pair is taken: "share@bg01" sets picAtlas share
                    // and pic bg01, while "bg01" or "a@b@c" leave both null.
                    string[] infoArr = block.Split(new char[] { '@' });
                    if (infoArr.Length == 2)
                    {
                        config.picAtlas = infoArr[0];
                        config.pic = infoArr[1];
                    }
                }
                else if (name == "fontPic")
                {
                    string[] infoArr = block.Split(new char[] { '@' });
                    if (infoArr.Length == 2)
                    {
                        config.fontAtlas = infoArr[0];
                        config.fontPic = infoArr[1];
                    }
                }
                else if (name == "pos")
                {
                    // Position is "x&y" with z set to 0: "120.5&-40" gives (120.5, -40, 0); an
                    // unparsable part becomes 0, and any other part count keeps Vector3.zero.
                    string[] infoArr = block.Split(new char[] { '&' });
                    if (infoArr.Length == 2)
                    {
                        float x;
                        float y;
                        float.TryParse(infoArr[0], out x);
                        float.TryParse(infoArr[1], out y);
                        config.position = new Vector3(x, y, 0);
                    }
                }
            }

            if (bCommented)
            {
                shareResDic.Add(config.id, config);
            }
        }
    }

    [NoToLuaAttribute]
    void ParseShareInfo(string text)
    {
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (textLines.Length < 1)
        {
            Debug.LogError("[ShareConfig] ParseTxt出错 -> Null Infomation");
            return;
        }

        string[] splitStr = new string[] { "\t" };
        var names = textLines[0].Split(splitStr, StringSplitOptions.None);
        for (int i = 1; i < textLines.Length; ++i)
        {
            if (textLines[i] == string.Empty)
            {
                continue;
            }

            var config = new ShareInfo();
            string[] blocks = textLines[i].Split(splitStr, StringSplitOptions.None);
            bool bCommented = true;

            for (int j = 0; j < blocks.Length && j < names.Length; ++j)
            {
                string name = names[j];
                string block = blocks[j];

                if (Utils.IsCommented(name, block))
                {
                    bCommented = false;
                    break;
                }

                if (name == "id")
                {
                    uint.TryParse(block, out config.id);
                }
                else if (name == "type")
                {
                    uint.TryParse(block, out config.type);
                }
                else if (name == "flag") 
                {
                    uint.TryParse(block, out config.flag);
                }
                else if (name == "action") 
                {
                    // action is the only signed field in this table, so negative values are kept.
                    int.TryParse(block, out config.action);
                }
                else if (name == "tag") 
                {
                    uint.TryParse(block, out config.tag);
                }
                else if (name == "icon") 
                {
                    config.icon = block;
                }
                else if (name == "preview") 
                {
                    config.preview = block;
                }
                else if (name == "ext") 
                {
                    config.ext = block;
                }
                else if (name == "url") 
                {
                    config.url = block;
                }
                else if (name == "title") 
                {
                    config.title = block;
                }
                else if (name == "desc")
                {
                    config.desc = block;
                }
            }

            if (bCommented)
            {
                // As in the other two parsers, a repeated id throws in Dictionary.Add.
                shareInfoDic.Add(config.id, config);
            }
        }
    }

    /// <summary>
    /// TryGetValue sets ret to null on a miss, so a missing id returns null rather than throwing.
    /// </summary>
    public ShareBase GetShareBase(uint id)
    {
        ShareBase ret = null;
        shareBaseDic.TryGetValue(id, out ret);
        return ret;
    }

    public ShareRes GetShareRes(uint id)
    {
        ShareRes ret = null;
        shareResDic.TryGetValue(id, out ret);
        return ret;
    }

    /// <summary>
    /// Private lookup by Shareinfo id, used by the platform overload once a slot has been chosen.
    /// </summary>
    ShareInfo GetShareInfo(uint infoId)
    {
        ShareInfo ret = null;
        shareInfoDic.TryGetValue(infoId, out ret);
        return ret;
    }

    public ShareInfo GetShareInfo(uint shareId, SDKManager.eSharePlat plat)
    {
        ShareBase bconfig = GetShareBase(shareId);
        ShareInfo ret = null;
        if (bconfig == null)
        {
            return ret;
        }
        // index stays 0 for any platform not listed below, and that leads to a null result.
        uint index = 0;
        switch (plat)
        {
            case SDKManager.eSharePlat.QQScene_Session:
                {
                    index = bconfig.id0;
                }
                break;
            case SDKManager.eSharePlat.QQScene_QZone:
                {
                    index = bconfig.id1;
                }
                break;
            case SDKManager.eSharePlat.WechatScene_Session:
                {
                    index = bconfig.id2;
                }
                break;
            case SDKManager.eSharePlat.WechatScene_Timeline:
                {
                    index = bconfig.id3;
                }
                break;
            // The Facebook platforms reuse the WeChat slots: session reads id2 and zone reads id3,
            // so both platform pairs get the same Shareinfo rows.
            case SDKManager.eSharePlat.Gallenex_Facebook_Session:
                {
                    index = bconfig.id2;
                }
                break;
            case SDKManager.eSharePlat.Gallenex_Facebook_Zone:
                {
                    index = bconfig.id3;
                }
                break;
        }
        // 0 marks an empty slot, so Shareinfo id 0 is never reached from here; with id1 = 0, QQ
        // Zone gets null.
        if (index != 0)
        {
            ret = GetShareInfo(index);
        }
        return ret;
    }

    /// <summary>
    /// Returns null when the base row is missing, has no res_id, or draws an id absent from
    /// Shareres.
    /// </summary>
    public ShareRes GetShareResRandom(uint shareID)
    {
        ShareBase bconfig = GetShareBase(shareID);
        if (bconfig != null && bconfig.res_id != null && bconfig.res_id.Length > 0)
        {
            // The int overload of Random.Range excludes its upper bound, so for three ids the
            // index is 0, 1 or 2, each equally likely.
            return GetShareRes(bconfig.res_id[UnityEngine.Random.Range(0, bconfig.res_id.Length)]);
        }

        return null;
    }
}
