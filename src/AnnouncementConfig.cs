/*
 * Parses the Announcement table into a list of AnnouncementItem rows and hands out the first one
 * marked open. The constructor registers a parser with ConfigBase, choosing ParseFileTxt when
 * CoreConst.IS_READ_TXT_CONFIG is set. GetOpenItem calls CheckState before reading the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnnouncementItem
{
    public string title;
    public string label;
    public string info;
    public uint is_open = 0;
    public float version = 0;
}

public class AnnouncementConfig : ConfigBase
{
    private string name = "Announcement";

    private List<AnnouncementItem> AnnouncementItems = new List<AnnouncementItem>();

    public AnnouncementConfig()
    {
        //读取配置
        if (CoreConst.IS_READ_TXT_CONFIG == false)
        {
            base.RegisterFile(name, ParseFile);
        }
        else
        {
            base.RegisterFile(name, ParseFileTxt);
        }
    }

    [NoToLua]
    private void ParseFileTxt(string text)
    {
        // Clearing first means a repeated parse replaces the earlier rows rather than appending to
        // them.
        AnnouncementItems.Clear();

        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogError("[AnnouncementConfig] PaeseFlie出错 -> Null Infomation");
            return;
        }
        // The first line is the header, and cells are matched to it by position. Empty header
        // cells are kept like empty data cells, so data columns line up even with blank cells.
        var rowContens = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int index = 1; index < lines.Length; index++)
        {
            if (lines[index] == string.Empty)
                continue;

            var item = new AnnouncementItem();
            
            string[] contents = lines[index].Split(new string[] { "\t" }, StringSplitOptions.None);// 以Tab分割

            bool isAdd = true;
            // Stops at the shorter of the row and the header, so extra trailing cells are ignored.
            // For header "name label info is_open version" and row "Update\tNew\tText\t1\t1.2",
            // the item gets title "Update", is_open 1 and version 1.2.
            for (int j = 0; j < contents.Length && j < rowContens.Length; ++j)
            {   
                string value = contents[j];
                string key = rowContens[j];

                //检测注释部分
                if (Utils.IsCommented(key, value))
                {
                    isAdd = false;
                    break;
                }

                //// 搜寻需要的信息
                if (key == "name")
                {
                    item.title = value;
                }
                else if (key == "label")
                {  
                    item.label = value;
                }
                else if (key == "info")
                {
                    item.info = value;                   
                }
                else if (key == "is_open")
                {   
                    // A failed parse leaves is_open at 0, meaning the item is closed.
                    uint.TryParse(value, out item.is_open);
                }
                else if (key == "version")
                {   
                    float.TryParse(value, out item.version);
                }

            }

            if (isAdd) // 存储结果
            {
                AnnouncementItems.Add(item);
            }
        }
    }

    private void ParseFile(string text)
    {
    }

    public AnnouncementItem GetOpenItem()
    {
        base.CheckState();
        // Returns the first item whose is_open equals 1, or null if none is open.
        return AnnouncementItems.Find(x => x.is_open == 1);
    }
}
