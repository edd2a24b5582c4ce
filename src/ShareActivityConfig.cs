/*
 * Reads the ShareActivity table into a list of ShareActivity records and finds one by id. Each
 * parse clears the list and splits the text into CRLF lines. It maps data cells to header names by
 * position, and keeps a row only when Utils.IsCommented flags none of its cells.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// 分享投票活动配置
/// </summary>
public class ShareActivity
{
    public uint id;
    public uint shareID;
    public string name;
    public string link;
    /// <summary>
    /// enterBtnAtlas and enterBtnIconPath come from one enterbtn_icon cell written atlas@path;
    /// contentAtlas and contentIconPath are filled the same way from content_icon.
    /// </summary>
    public string enterBtnAtlas;
    public string enterBtnIconPath;
    public string contentAtlas;
    public string contentIconPath;
    public uint awardpack1;   //奖励礼包1
}

public class ShareActivityConfig : ConfigBase
{
    private string name = "ShareActivity";
    private List<ShareActivity> shareActivitys = new List<ShareActivity>();

    [NoToLuaAttribute]
    public ShareActivityConfig()
    {
        RegisterFile(name, ReadConfigTxt);
    }

    [NoToLuaAttribute]
    void ReadConfigTxt(string text)
    {
        // Clearing first makes a reload replace the list instead of appending to it.
        shareActivitys.Clear();
        string[] textLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (textLines.Length < 1)
        {
            Debug.LogError("[ShareActivity] 出错 -> Null Infomation");
            return;
        }

        string[] splitStr = new string[] { "\t" };
        string[] names = textLines[0].Split(splitStr, StringSplitOptions.None);
        for (int j = 1, len = textLines.Length; j < len; ++j)
        {
            if (string.IsNullOrEmpty(textLines[j]))
            {
                continue;
            }

            string[] blocks = textLines[j].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool iscommented = true;
            ShareActivity shareActivity = new ShareActivity();
            for (int i = 0, len2 = Math.Min(blocks.Length, names.Length); i < len2; ++i)
            {
                // u is reset to 0 for every cell and copied only after a successful parse, so a
                // non-numeric id keeps the field at 0.
                uint u = 0;
                string name = names[i];
                string block = blocks[i];

                if (Utils.IsCommented(name, block))
                {
                    iscommented = false;
                    break;
                }

                if (name == "id")
                {
                    if (uint.TryParse(block, out u))
                    {
                        shareActivity.id = u;
                    }
                }
                else if (name == "name")
                {
                    shareActivity.name = block;
                }
                else if (name == "share_id")
                {
                    if (uint.TryParse(block, out u))
                    {
                        shareActivity.shareID = u;
                    }
                }
                else if (name == "link")
                {
                    shareActivity.link = block;
                }
                else if (name == "enterbtn_icon")
                {
                    // The cell is read as atlas@path: "main@btn_vote" gives atlas main and path
                    // btn_vote; parts after a second '@' are ignored.
                    string[] str2 = block.Split(new char[] { '@' });
                    shareActivity.enterBtnAtlas = str2[0];
                    shareActivity.enterBtnIconPath = str2[1];
                }
                else if (name == "content_icon")
                {
                    string[] str3 = block.Split(new char[] { '@' });
                    shareActivity.contentAtlas = str3[0];
                    shareActivity.contentIconPath = str3[1];
                }
                else if (name == "award_pack1")
                {
                    if (uint.TryParse(block, out u))
                    {
                        shareActivity.awardpack1 = u;
                    }
                }
            }

            // iscommented is true only when no cell was flagged, so flagged rows are left out.
            if (iscommented)
            {
                shareActivitys.Add(shareActivity);
            }
        }
    }

    /// <summary>
    /// 根据ID获取ShareActivity配置
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public ShareActivity GetShareActivityConfigById(uint id)
    {
        // Returns the first record with the id, or null when none; unlike SceneInfoConfig there is
        // no CheckState call.
        return shareActivitys.Find((config) => { return id == config.id; });
    }
}
