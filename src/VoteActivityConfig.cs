/*
 * Parses four tab-separated tables for the fan-vote event and serves lookups over the results. The
 * constructor pairs each table name with a parser; each parser takes the table's whole text, reads
 * the first line as column names and turns every later line into one record, matching cells to
 * names by position. Records land in public dictionaries keyed by activity id, op_id, lottery id,
 * and channel then op_id. The single-record getters only read those dictionaries, so they return
 * null until the matching table has been parsed.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.LobbyModule;

public class VoteActivityConfig : ConfigBase
{
    /// <summary>
    /// Keyed by VoteActivity.id; a later row with the same id replaces the earlier one.
    /// </summary>
    public Dictionary<uint, VoteActivity> voteActivityDic = new Dictionary<uint, VoteActivity>();
    /// <summary>
    /// Keyed by op_id, the same value the per-channel records in voteExtendDic use as their inner
    /// key.
    /// </summary>
    public Dictionary<uint, VoteActivityContent> voteContentDic = new Dictionary<uint, VoteActivityContent>();
    /// <summary>
    /// Keyed by the lottery table's id column.
    /// </summary>
    public Dictionary<uint, VoteActivityLottery> voteLotteryDic = new Dictionary<uint, VoteActivityLottery>();
    // 独立排名配置
    public Dictionary<uint, Dictionary<uint, VoteActivityExtend>> voteExtendDic = new Dictionary<uint, Dictionary<uint, VoteActivityExtend>>();

    /// <summary>
    /// Table names handed to RegisterFile and quoted in the load error messages.
    /// </summary>
    private string name1 = "VoteActivity";
    private string name2 = "VoteActivityContent";
    private string name3 = "VoteActivityLotteryRandom";
    private string name4 = "VoteActivityExtendContent";

    public VoteActivityConfig()
    {
        // Each name is paired with the parser that receives that table's text; the four tables are
        // parsed independently and fill separate dictionaries.
        RegisterFile(name1, ReadConfig_txt);
        RegisterFile(name2, ReadContentConfig_txt);
        RegisterFile(name3, ReadLotteryConfig_txt);
        RegisterFile(name4, ReadExtendConfig_txt);
    }

    [NoToLua]
    void ReadConfig_txt(string text)
    {
        // Lines are split only on "\r\n", so a table saved with bare "\n" endings arrives as a
        // single line: the header and no data rows, leaving the dictionary unchanged.
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name1);
        }
        // Empty header cells are kept like empty data cells, so the data cell at position j is
        // read under the j-th header name; cells past the header names are ignored.
        string[] heads = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);
        for (int i = 1, max = lines.Length; i < max; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            VoteActivity inData = new VoteActivity();
            string[] rows = lines[i].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            // Starts true and turns false only when Utils.IsCommented flags a cell; the rest of
            // the row is then skipped and nothing from it is stored, not even cells already
            // parsed.
            bool haveTag = true;  //是否含有【】判断符
            for (int j = 0, maxj = System.Math.Min(rows.Length, heads.Length); j < maxj; j++)
            {
                string str = rows[j];
                string head = heads[j];
                if (Utils.IsCommented(head, str))
                {
                    haveTag = false;
                    break;
                }

                // Columns are matched by exact header text and unknown columns are ignored; a
                // failed uint.TryParse, for example on an empty cell or "abc", leaves the field at
                // 0.
                if (head == "id")
                {
                    uint.TryParse(str, out inData.id);
                }
                else if (head == "title")
                {
                    inData.title = str;
                }
                else if (head == "vote_start")
                {
                    inData.vote_start = str;
                }
                else if (head == "vote_end")
                {
                    inData.vote_end = str;
                }
                else if (head == "show_start")
                {
                    inData.show_start = str;
                }
                else if (head == "show_end")
                {
                    inData.show_end = str;
                }
                else if (head == "background_icon")
                {
                    inData.background_icon = str;
                }
                else if (head == "corona_icon")
                {
                    inData.corona_icon = str;
                }
                else if (head == "icon")
                {
                    inData.icon = str;
                }
                else if (head == "activity_desc")
                {
                    inData.activity_desc = str;
                }
                else if (head == "button_desc")
                {
                    inData.button_desc = str;
                }
                else if (head == "limit_level")
                {
                    uint.TryParse(str, out inData.limit_level);
                }
                else if (head == "lottery_awards")
                {
                    uint.TryParse(str, out inData.lottery_awards);
                }
                else if (head == "day_vote_times")
                {
                    uint.TryParse(str, out inData.day_vote_times);
                }
                else if (head == "lottery_vote_radio")
                {
                    uint.TryParse(str, out inData.lottery_vote_radio);
                }
            }
            // Assigning through the indexer lets a duplicate id overwrite the earlier row instead
            // of throwing; the dictionary is never cleared, so rows from an earlier parse stay
            // unless the same id replaces them.
            if (haveTag)
            {
                if (voteActivityDic.ContainsKey(inData.id))
                {
                    voteActivityDic[inData.id] = inData;
                }
                else
                {
                    voteActivityDic.Add(inData.id, inData);
                }
            }
        }
    }

    /// <summary>
    /// Builds VoteActivityContent records the same way as ReadConfig_txt, keyed by op_id, so
    /// GetVoteContent and the extend table's op_id column refer to the same candidates.
    /// </summary>
    [NoToLua]
    void ReadContentConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name2);
        }
        string[] heads = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);
        for (int i = 1, max = lines.Length; i < max; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            VoteActivityContent inData = new VoteActivityContent();
            string[] rows = lines[i].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            bool haveTag = true;  //是否含有【】判断符
            for (int j = 0, maxj = System.Math.Min(rows.Length, heads.Length); j < maxj; j++)
            {
                string str = rows[j];
                string head = heads[j];
                if (Utils.IsCommented(head, str))
                {
                    haveTag = false;
                    break;
                }

                // op_id becomes the dictionary key, so a row whose op_id cell is blank or not a
                // number is stored under 0, and a later such row replaces it.
                if (head == "op_id")
                {
                    uint.TryParse(str, out inData.op_id);
                }
                else if (head == "goods_id")
                {
                    uint.TryParse(str, out inData.goods_id);
                }
                else if (head == "op_name")
                {
                    inData.op_name = str;
                }
                else if (head == "ranking_coeffi")
                {
                }
                else if (head == "awardpack")
                {
                    uint.TryParse(str, out inData.awardpack);
                }
                else if (head == "is_reach")
                {
                    uint.TryParse(str, out inData.is_reach);
                }
                else if (head == "ranking_awards")
                {
                    uint.TryParse(str, out inData.ranking_awards);
                }
                else if (head == "mail_id")
                {
                    uint.TryParse(str, out inData.mail_id);
                }
                else if(head == "user_acc_id")
                {
                    uint.TryParse(str, out inData.user_acc_id);
                }
                else if (head == "is_exconfg")
                {
                    uint.TryParse(str, out inData.is_exconfg);
                }
                else if (head == "gift_icon")
                {
                    inData.gift_icon = str;
                }

            }
            // For duplicate op_id rows, the last one in the table wins.
            if (haveTag)
            {
                if (voteContentDic.ContainsKey(inData.op_id))
                {
                    voteContentDic[inData.op_id] = inData;
                }
                else
                {
                    voteContentDic.Add(inData.op_id, inData);
                }
            }
        }
    }

    /// <summary>
    /// Parses the lottery table into VoteActivityLottery records keyed by their id column, with the
    /// same header matching, row skipping and overwrite rules as the other parsers.
    /// </summary>
    [NoToLua]
    void ReadLotteryConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name2);
        }
        string[] heads = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);
        for (int i = 1, max = lines.Length; i < max; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            VoteActivityLottery inData = new VoteActivityLottery();
            string[] rows = lines[i].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            bool haveTag = true;  //是否含有【】判断符
            for (int j = 0, maxj = System.Math.Min(rows.Length, heads.Length); j < maxj; j++)
            {
                string str = rows[j];
                string head = heads[j];
                if (Utils.IsCommented(head, str))
                {
                    haveTag = false;
                    break;
                }

                if (head == "id")
                {
                    uint.TryParse(str, out inData.id);
                }
                else if (head == "name")
                {
                    inData.name = str;
                }
                else if (head == "goods_id")
                {
                    uint.TryParse(str, out inData.goods_id);
                }
                else if (head == "goods_num")
                {
                    uint.TryParse(str, out inData.goods_num);
                }
            }
            if (haveTag)
            {
                if (voteLotteryDic.ContainsKey(inData.id))
                {
                    voteLotteryDic[inData.id] = inData;
                }
                else
                {
                    voteLotteryDic.Add(inData.id, inData);
                }
            }
        }
    }

    /// <summary>
    /// Parses per-channel candidate details into a two-level map: first by channel, then by op_id.
    /// </summary>
    [NoToLua]
    void ReadExtendConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name4);
        }
        string[] heads = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);
        for (int i = 1, max = lines.Length; i < max; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            VoteActivityExtend inData = new VoteActivityExtend();
            string[] rows = lines[i].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            bool haveTag = true;  //是否含有【】判断符
            for (int j = 0, maxj = System.Math.Min(rows.Length, heads.Length); j < maxj; j++)
            {
                string str = rows[j];
                string head = heads[j];
                if (Utils.IsCommented(head, str))
                {
                    haveTag = false;
                    break;
                }

                // Cells are read in header order, so channel is set only when its column comes
                // before plat or when plat is non-zero.
                if (head == "channel")
                {
                    uint.TryParse(str, out inData.channel);
                }
                else if (head == "plat")
                {
                    uint.TryParse(str, out inData.plat);
                    // A plat of 0, or a plat cell that fails to parse, stops reading the row's
                    // remaining columns, but haveTag stays true, so the row is still stored with
                    // only the columns read so far; for example, headers channel, plat, op_id with
                    // row "3\t0\t7" give channel 3, plat 0 and op_id left at 0, stored at
                    // voteExtendDic[3][0].
                    if(0 == inData.plat)
                    {
                        break;
                    }
                }
                else if (head == "open_id")
                {
                    inData.open_id = str;
                }
                else if (head == "acc_id")
                {
                    inData.acc_id = str;
                }
                else if (head == "name")
                {
                    inData.name = str;
                }
                else if (head == "op_id")
                {
                    uint.TryParse(str, out inData.op_id);
                }
                else if (head == "big_image")
                {
                    inData.big_image = str;
                }
                else if (head == "small_image")
                {
                    inData.small_image = str;
                }
                else if (head == "plat_name")
                {
                    inData.plat_name = str;
                }
            }
            if (haveTag)
            {
                // A channel's inner dictionary is created on its first stored row; later rows with
                // the same channel and op_id replace the stored one.
                if (voteExtendDic.ContainsKey(inData.channel))
                {
                    if (voteExtendDic[inData.channel].ContainsKey(inData.op_id))
                    {
                        voteExtendDic[inData.channel][inData.op_id] = inData;
                    }
                    else
                    {
                        voteExtendDic[inData.channel].Add(inData.op_id, inData);
                    }
                }
                else
                {
                    Dictionary<uint, VoteActivityExtend> tempDir = new Dictionary<uint, VoteActivityExtend>();
                    tempDir.Add(inData.op_id, inData);
                    voteExtendDic.Add(inData.channel, tempDir);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when the id is absent; the null test covers the public field being set to null
    /// from outside.
    /// </summary>
    public VoteActivity GetVoteActivity(uint id)
    {
        if (null == voteActivityDic)
        {
            return null;
        }
        if (voteActivityDic.ContainsKey(id))
        {
            return voteActivityDic[id];
        }
        return null;
    }

    /// <summary>
    /// Looks up by op_id, the key ReadContentConfig_txt stores under.
    /// </summary>
    public VoteActivityContent GetVoteContent(uint id)
    {
        if (null == voteContentDic)
        {
            return null;
        }
        if (voteContentDic.ContainsKey(id))
        {
            return voteContentDic[id];
        }
        return null;
    }

    /// <summary>
    /// Returns null for a lottery id that was not loaded.
    /// </summary>
    public VoteActivityLottery GetVoteLottery(uint id)
    {
        if (null == voteLotteryDic)
        {
            return null;
        }
        if (voteLotteryDic.ContainsKey(id))
        {
            return voteLotteryDic[id];
        }
        return null;
    }

    /// <summary>
    /// Returns the live dictionary rather than a copy, so changes a caller makes show up in every
    /// later lookup.
    /// </summary>
    public Dictionary<uint, VoteActivity> GetVoteActivityDic()
    {
        return voteActivityDic;
    }
    public Dictionary<uint, VoteActivityContent> GetVoteContentDic()
    {
        return voteContentDic;
    }
    public Dictionary<uint, VoteActivityLottery> GetVoteLotteryDic()
    {
        return voteLotteryDic;
    }

    /// <summary>
    /// Returns the inner op_id map for one channel, or null when no row for that channel was
    /// stored.
    /// </summary>
    public Dictionary<uint, VoteActivityExtend> GetVoteExtendDic(uint channel)
    {
        if (null == voteExtendDic)
        {
            return null;
        }
        if (voteExtendDic.ContainsKey(channel))
        {
            return voteExtendDic[channel];
        }
        return null;
    }

    /// <summary>
    /// Two-level lookup that returns null when either the channel or the op_id under it is missing.
    /// </summary>
    public VoteActivityExtend GetVoteExtend(uint channel, uint opid)
    {
        Dictionary<uint, VoteActivityExtend> bar = GetVoteExtendDic(channel);
        if (bar != null && bar.ContainsKey(opid))
        {
            return bar[opid];
        }
        return null;
    }


}
