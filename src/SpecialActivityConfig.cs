/*
 * Loads four tab-separated event tables and answers whether an event is visible or running now.
 * The constructor registers each table name with its reader through ConfigBase's RegisterFile.
 * Each reader clears its collection, splits the text into lines, and takes the first line as
 * column names. It then maps each later row's cells to fields by column position, skipping rows
 * whose switch cell is "#". Event rows go into a dictionary keyed by id, and goal, consume and
 * rank rows go into lists in file order. The check methods compare GameSystem.mTime against each
 * event's show window or run window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class SpecialActivityConfig : ConfigBase
{
    /// <summary>
    /// Keyed by id and filled only by ReadSpecialActivity, where the first row with a given id is
    /// kept.
    /// </summary>
    public readonly Dictionary<uint, SpecialActivityData> SpecialActivityDatas = new Dictionary<uint, SpecialActivityData>();

    /// <summary>
    /// Rows are kept in file order with no id check, so repeated ids all stay in the list.
    /// </summary>
    public readonly List<SpecialActivityGoalData> SpecialActivityGoalDatas = new List<SpecialActivityGoalData>();

    public readonly List<SpecialActivityConsumeData> SpecialActivityConsumeDatas = new List<SpecialActivityConsumeData>();

    public readonly List<SpecialActivityRankData> SpecialActivityRankDatas = new List<SpecialActivityRankData>();


    /// <summary>
    /// Each table name is paired with the reader that parses its text; the readers are invoked
    /// through ConfigBase, not from this class.
    /// </summary>
    public SpecialActivityConfig()
	{
        RegisterFile("SpecialActivity", ReadSpecialActivity);
        RegisterFile("SpecialActivityGoal", ReadSpecialActivityGoal);
        RegisterFile("SpecialActivityConsume", ReadSpecialActivityConsume);
        RegisterFile("SpecialActivityRank", ReadSpecialActivityRank);
    }

    /// <summary>
    /// Splits a colon-separated cell and logs when the part count differs from count, but still
    /// returns the parts; for example, "a:b:c" with count 2 logs an error and yields three parts.
    /// </summary>
    string[] SplitStringByCount(int line, string title, string element, int count)
    {
        string[] _element = element.Split(':');

        if (_element.Length != count)
        {
            Debug.LogErrorFormat("{0} Row {1} field error: {2}", line, title, element);
        }

        return _element;
    }

    void ReadSpecialActivity(string text)
    {
        // Clearing first makes a reload replace the previous contents rather than merge with them.
        SpecialActivityDatas.Clear();

        // Only "\r\n" separates rows, so a file with bare "\n" line ends becomes a single line,
        // which is read as the header and leaves no data rows.
        string[] contents = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (contents.Length < 1)
        {
            Debug.LogError("[SpecialActivityData] 出错 -> Null Infomation");

            return;
        }

        string[] splitElements = { "\t" };
        // The header keeps empty cells like data rows do, so the j-th cell of a row pairs with
        // the j-th header cell; an empty header cell matches no field.
        string[] titles = contents[0].Split(splitElements, StringSplitOptions.None);

        // Row 0 is the header; blank lines are skipped, including the empty line left after a
        // final "\r\n".
        for (int i = 1; i < contents.Length; i++)
        {
            if (string.IsNullOrEmpty(contents[i]))
            {
                continue;
            }

            SpecialActivityData data = new SpecialActivityData();

            // StringSplitOptions.None keeps empty cells so that cell positions stay aligned with
            // the titles.
            string[] elements = contents[i].Split(splitElements, StringSplitOptions.None);

            bool isAdd = true;

            // Stops at the shorter of the row and the header, so missing trailing cells leave
            // fields at their defaults and extra cells are ignored.
            for (int j = 0; j < elements.Length && j < titles.Length; j++)
            {
                string element = elements[j];
                string title = titles[j];

                // A "#" in the switch column drops the whole row; cells after it are not parsed,
                // and fields already set from earlier columns are discarded with the row.
                if (title == "switch" && element == "#")
                {
                    isAdd = false;
                    break;
                }
                else if (title == "id")
                {
                    // uint.Parse throws on an empty, non-numeric or negative cell, and nothing
                    // here catches it, so the read stops and later rows are not loaded.
                    data.id = uint.Parse(element);
                }
                else if (title == "start_show")
                {
                    // The result of ConvertStrTimeInt is cast to uint and stored in the fields
                    // that the check methods compare with GameSystem.mTime.
                    data.start_show = (uint)CommonFunction.ConvertStrTimeInt(element);
                }
                else if (title == "end_show")
                {
                    data.end_show = (uint)CommonFunction.ConvertStrTimeInt(element);
                }
                else if (title == "start_time")
                {
                    data.start_time = (uint)CommonFunction.ConvertStrTimeInt(element);
                }
                else if (title == "end_time")
                {
                    data.end_time = (uint)CommonFunction.ConvertStrTimeInt(element);
                }
                else if (title == "level")
                {
                    data.level = uint.Parse(element);
                }
                else if (title == "show_type")
                {
                    data.show_type = uint.Parse(element);
                }
                else if (title == "enter_icon")
                {
                    // Expects exactly two colon-separated parts; on a mismatch the error is
                    // logged, and the list still takes whatever parts the split produced.
                    data.enter_icon = new List<string>(SplitStringByCount(i, title, element, 2));
                }
                else if (title == "enter_name")
                {
                    data.enter_name = element;
                }
                else if (title == "background")
                {
                    data.background = new List<string>(SplitStringByCount(i, title, element, 2));
                }
                else if (title == "rank_icon")
                {
                    data.rank_icon = new List<string>(SplitStringByCount(i, title, element, 2));
                }
                else if (title == "name")
                {
                    data.name = element;
                }
                else if (title == "title")
                {
                    data.title = element;
                }
                else if (title == "desc")
                {
                    data.desc = element;
                }
                else if (title == "default_bg")
                {
                    data.default_bg = new List<string>(SplitStringByCount(i, title, element, 2)); ;
                }
                else if (title == "default_icon")
                {
                    data.default_icon = new List<string>(SplitStringByCount(i, title, element, 2)); ;
                }
            }

            // Duplicate ids are logged and dropped, so the first row wins; a row with no id column
            // is stored under id 0.
            if (isAdd)
            {
                if (!SpecialActivityDatas.ContainsKey(data.id))
                {
                    SpecialActivityDatas.Add(data.id, data);
                }
                else
                {
                    Debug.LogError("Key had repeat : " + data.id);
                }
            }
        }
    }

    void ReadSpecialActivityGoal(string text)
    {
        // Uses the same header and row layout as ReadSpecialActivity, but with goal columns.
        SpecialActivityGoalDatas.Clear();

        string[] contents = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (contents.Length < 1)
        {
            Debug.LogError("[SpecialActivityGoalData] 出错 -> Null Infomation");

            return;
        }

        string[] splitElements = { "\t" };
        string[] titles = contents[0].Split(splitElements, StringSplitOptions.None);

        for (int i = 1; i < contents.Length; i++)
        {
            if (string.IsNullOrEmpty(contents[i]))
            {
                continue;
            }

            SpecialActivityGoalData data = new SpecialActivityGoalData();

            string[] elements = contents[i].Split(splitElements, StringSplitOptions.None);

            bool isAdd = true;

            for (int j = 0; j < elements.Length && j < titles.Length; j++)
            {
                string element = elements[j];
                string title = titles[j];

                if (title == "switch" && element == "#")
                {
                    isAdd = false;
                    break;
                }
                else if (title == "id")
                {
                    data.id = uint.Parse(element);
                }
                else if (title == "point")
                {
                    data.point = uint.Parse(element);
                }
                else if (title == "award_pack")
                {
                    data.award_pack = uint.Parse(element);
                }
                else if (title == "tip")
                {
                    data.tip = element;
                }
                else if (title == "icon")
                {
                    data.icon = new List<string>(SplitStringByCount(i, title, element, 2));
                }
                else if (title == "righticon")
                {
                    data.righticon = new List<string>(SplitStringByCount(i, title, element, 2));
                }
                else if (title == "effect")
                {
                    data.effect = element;
                }
            }

            if (isAdd)
            {
                // Rows are appended without any id check, so goal order follows the file.
                SpecialActivityGoalDatas.Add(data); ;
            }
        }
    }

    void ReadSpecialActivityConsume(string text)
    {
        // Uses the same header and row layout as ReadSpecialActivity, with only id and goods read.
        SpecialActivityConsumeDatas.Clear();

        string[] contents = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (contents.Length < 1)
        {
            Debug.LogError("[SpecialActivityConsumeData] 出错 -> Null Infomation");

            return;
        }

        string[] splitElements = { "\t" };
        string[] titles = contents[0].Split(splitElements, StringSplitOptions.None);

        for (int i = 1; i < contents.Length; i++)
        {
            if (string.IsNullOrEmpty(contents[i]))
            {
                continue;
            }

            SpecialActivityConsumeData data = new SpecialActivityConsumeData();

            string[] elements = contents[i].Split(splitElements, StringSplitOptions.None);

            bool isAdd = true;

            for (int j = 0; j < elements.Length && j < titles.Length; j++)
            {
                string element = elements[j];
                string title = titles[j];

                if (title == "switch" && element == "#")
                {
                    isAdd = false;
                    break;
                }
                else if (title == "id")
                {
                    data.id = uint.Parse(element);
                }
                else if (title == "goods")
                {
                    // Expects "item:count"; for example, "1001:5" gives goods 1001 and goods_num
                    // 5. A cell with no colon yields one part, and array_string[1] then throws
                    // IndexOutOfRangeException.
                    string[] array_string = SplitStringByCount(i, title, element, 2);
                    data.goods = uint.Parse(array_string[0]);
                    data.goods_num = uint.Parse(array_string[1]);
                }
            }

            if (isAdd)
            {
                SpecialActivityConsumeDatas.Add(data);
            }
        }
    }

    void ReadSpecialActivityRank(string text)
    {
        // Uses the same header and row layout as ReadSpecialActivity, with rank reward columns,
        // and appends rows in file order.
        SpecialActivityRankDatas.Clear();

        string[] contents = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (contents.Length < 1)
        {
            Debug.LogError("[SpecialActivityRankData] 出错 -> Null Infomation");

            return;
        }

        string[] splitElements = { "\t" };
        string[] titles = contents[0].Split(splitElements, StringSplitOptions.None);

        for (int i = 1; i < contents.Length; i++)
        {
            if (string.IsNullOrEmpty(contents[i]))
            {
                continue;
            }

            SpecialActivityRankData data = new SpecialActivityRankData();

            string[] elements = contents[i].Split(splitElements, StringSplitOptions.None);

            bool isAdd = true;

            for (int j = 0; j < elements.Length && j < titles.Length; j++)
            {
                string element = elements[j];
                string title = titles[j];

                if (title == "switch" && element == "#")
                {
                    isAdd = false;
                    break;
                }
                else if (title == "id")
                {
                    data.id = uint.Parse(element);
                }
                else if (title == "rank")
                {
                    data.rank = uint.Parse(element);
                }
                else if (title == "award_pack")
                {
                    data.award_pack = uint.Parse(element);
                }
                else if (title == "tip")
                {
                    data.tip = element;
                }
                else if (title == "icon")
                {
                    data.icon = new List<string>(SplitStringByCount(i, title, element, 2));
                }
            }

            if (isAdd)
            {
                SpecialActivityRankDatas.Add(data);
            }
        }
    }

    /// <summary>
    /// TryGetValue leaves data null for an unknown id, so this logs and returns null; callers must
    /// check the result.
    /// </summary>
    public SpecialActivityData GetSpecialActivityDataByID(uint id)
    {
        SpecialActivityData data = null;

        SpecialActivityDatas.TryGetValue(id, out data);

        if (data == null)
        {
            Debug.LogError("SpecialActivityDatas Error : " + id);
        }

        return data;
    }

    /// <summary>
    /// Returns true only when mTime lies strictly between start_show and end_show. For example,
    /// with 100 and 200 it is true for 101 to 199 and false at 100 and 200. An unknown id logs
    /// through the lookup and returns false.
    /// </summary>
    public bool CheckSpecialActivityShow(uint id)
    {
        SpecialActivityData data = GetSpecialActivityDataByID(id);

        if (data != null)
        {
            if (data.start_show < GameSystem.mTime && GameSystem.mTime < data.end_show)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Works the same way as CheckSpecialActivityShow but uses the start_time and end_time window,
    /// with both ends excluded.
    /// </summary>
    public bool CheckSpecialActivityStart(uint id)
    {
        SpecialActivityData data = GetSpecialActivityDataByID(id);

        if (data != null)
        {
            if (data.start_time < GameSystem.mTime && GameSystem.mTime < data.end_time)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the id of the first event whose show window strictly contains mTime, or 0 when none
    /// does. Dictionary enumeration order is not guaranteed, so with overlapping windows the chosen
    /// event is not specified, and an event stored under id 0 looks the same as none.
    /// </summary>
    public uint CheckSpecialActivityData()
    {
        uint id = 0;

        foreach (SpecialActivityData item in SpecialActivityDatas.Values)
        {
            if (item.start_show < GameSystem.mTime && GameSystem.mTime < item.end_show)
            {
                id = item.id;

                break;
            }
        }

        return id;
    }
}
