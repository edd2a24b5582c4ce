/*
 * Loads guild contest tables from tab-separated text and answers lookups over them for game and
 * Lua code. When CoreConst.IS_READ_TXT_CONFIG is set, the constructor registers one parser per
 * table. Each parser splits the text on CRLF, takes column names from the header row, and maps
 * every later row cell by cell, by column name, onto a fresh info object. Rows flagged by
 * Utils.IsCommented are dropped; list tables keep file order, while activity and level rows are
 * keyed by id and level. Activity rows and the championship settings can also arrive as protobuf
 * messages through InitCorpsActivityInfo and InitChampionshipsInfo. The Get methods scan these
 * collections in file order, so the rank tables rely on rows being listed by ascending rank bound.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class CorpsDataConfig : ConfigBase
{
    /// <summary>
    /// Daily limit rows in file order; the getters only ever read the first row.
    /// </summary>
    public List<CorpsDailyInfo> CorpsDailyInfos = new List<CorpsDailyInfo>();
    /// <summary>
    /// Activity rows keyed by id, filled by ParseActiveFile or InitCorpsActivityInfo.
    /// </summary>
    public Dictionary<uint, CorpsActivityInfo> CorpsActivityInfos = new Dictionary<uint, CorpsActivityInfo>();
    public List<CorpsSignInfo> CorpsSignInfos = new List<CorpsSignInfo>();
    /// <summary>
    /// Level rows keyed by their level column.
    /// </summary>
    public Dictionary<uint, CorpsLevelInfo> CorpsLevelInfos = new Dictionary<uint, CorpsLevelInfo>();
    /// <summary>
    /// Weekly rank reward rows in file order; each row's end_rank is the inclusive upper bound of
    /// its rank band.
    /// </summary>
    public List<CorpsRankAwardsInfo> CorpsRankAwardsInfos = new List<CorpsRankAwardsInfo>();
    /// <summary>
    /// Season reward rows in file order, searched by inclusive end_rank bound.
    /// </summary>
    public List<CorpChampionSeasonAwardsInfo> CorpsChampionSeasonAwardsInfos = new List<CorpChampionSeasonAwardsInfo>();
    /// <summary>
    /// Set only by InitChampionshipsInfo and null until then.
    /// </summary>
    public CorpsChampionGame corpChampionGameCfg;

    /// <summary>
    /// Table names passed to RegisterFile and quoted in the empty-table error messages.
    /// </summary>
    private string daily_name = "CorpsDaily";
    private string task_name = "CorpsLevel";
    private string active_name = "CorpsActivity";
    private string sign_name = "CorpsSign";
    private string rank_week_name = "CorpsRankWeek";
    private string ranke_seasion_name = "CorpsChampionSeasonAwards";
    [NoToLua]
    /// <summary>
    /// 构造函数
    /// </summary>
    public CorpsDataConfig()
    {
        // Parsers are registered only in text-config mode; otherwise nothing here registers a
        // parser, and the daily, level, sign and rank collections stay empty unless filled from
        // outside.
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(daily_name, ParseDailyFile);
            RegisterFile(task_name, ParseLevelFile);
            RegisterFile(active_name, ParseActiveFile);
            RegisterFile(sign_name, ParseSignFile);
            RegisterFile(rank_week_name, ParseRankWeekFile);
            RegisterFile(ranke_seasion_name, ParseRankSeasonFile);
        }
    }

    /// <summary>
    /// Parses the daily table: each non-empty row after the header becomes one CorpsDailyInfo, with
    /// each cell routed to a field by its header name. Unknown columns are ignored, and a number
    /// that fails to parse leaves its field at 0 because TryParse writes 0 on failure.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会竞赛日常配置文件
    /// </summary>
    void ParseDailyFile(string text)
    {
        // The table must use CRLF line endings; with bare LF the whole text stays one line and the
        // check below rejects it.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // A header with no data rows counts as empty: an error is logged and the list is left
        // unchanged.
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", daily_name);
            return;
        }
        // Header names keep empty entries like data cells do, so a blank data cell still holds
        // its column and reads as 0 or empty.
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            // Blank lines, including the one after a trailing CRLF, are skipped.
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsDailyInfo info = new CorpsDailyInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                // One commented cell discards the whole row, even when earlier cells were already
                // parsed into info.
                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "award_id")
                {
                    uint.TryParse(value, out info.award_id);
                }
                else if (key == "one_win_nums")
                {
                    uint.TryParse(value, out info.one_win);
                }
                else if (key == "one_lose_nums")
                {
                    uint.TryParse(value, out info.one_lose);
                }
                else if (key == "two_win_nums")
                {
                    uint.TryParse(value, out info.two_win);
                }
                else if (key == "two_lose_nums")
                {
                    uint.TryParse(value, out info.two_lose);
                }
                else if (key == "thr_win_nums")
                {
                    uint.TryParse(value, out info.thr_win);
                }
                else if (key == "thr_lose_nums")
                {
                    uint.TryParse(value, out info.thr_lose);
                }
                else if (key == "week_limits")
                {
                    uint.TryParse(value, out info.week_limit);
                }
                else if (key == "fashion_limits")
                {
                    uint.TryParse(value, out info.fashion_limits);
                }
            }
            if (valid)
            {
                CorpsDailyInfos.Add(info);
            }
        }
    }


    /// <summary>
    /// Parses the guild level table into CorpsLevelInfos keyed by level, storing exp for that level
    /// and keeping the percent column as raw text in adds.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会经验文件
    /// </summary>
    void ParseLevelFile(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", task_name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsLevelInfo info = new CorpsLevelInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "level")
                {
                    uint.TryParse(value, out info.level);
                }
                else if (key == "exp")
                {
                    uint.TryParse(value, out info.exp);
                }
                else if (key == "percent")
                {
                    // An empty percent cell stores null rather than an empty string, and
                    // GetCopsAddsByLevel returns it as null.
                    if (string.IsNullOrEmpty(value))
                    {
                        info.adds = null;
                    }
                    else
                    {
                        info.adds = value;
                    }
                }
            }
            if (valid)
            {
                // Dictionary.Add throws on a repeated level, so each level may appear only once; a
                // row without a parsable level lands under key 0.
                CorpsLevelInfos.Add(info.level, info);
            }
        }
    }

    /// <summary>
    /// Parses weekly rank rewards. The rank column becomes the inclusive upper bound end_rank. The
    /// show_value to show_value4 columns hold "num,id" pairs that become CorpsSignInfo objects for
    /// the champion display, and show_value5 is kept as text.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会竞赛周榜奖励配置文件
    /// </summary>
    void ParseRankWeekFile(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", rank_week_name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsRankAwardsInfo info = new CorpsRankAwardsInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "rank")
                {
                    uint.TryParse(value, out info.end_rank);
                }
                else if (key == "award_id")
                {
                    uint.TryParse(value, out info.awards_id);
                }
                else if (key == "award_num")
                {
                    uint.TryParse(value, out info.awards_num);
                }
                else if (key == "champion_ranking")
                {
                    uint.TryParse(value, out info.champion_awards_rank);
                }
                else if (key == "champion_week_award_id")
                {
                    uint.TryParse(value, out info.champion_awards_id);
                }
                else if (key == "mail_id")
                {
                    uint.TryParse(value, out info.champion_mail_id);
                }
                else if (key == "show_value")
                {
                    // Example: "2,1001" gives num 2 and id 1001. A cell that does not split into
                    // exactly two comma parts leaves champion_role null, and a part that fails to
                    // parse stays 0.
                    string[] roleValues = value.Split(new char[] { ',' });
                    if (roleValues.Length == 2)
                    {
                        info.champion_role = new CorpsSignInfo();
                        uint roleValue;
                        if (uint.TryParse(roleValues[0], out roleValue))
                        {
                            info.champion_role.num = roleValue;
                        }
                        if (uint.TryParse(roleValues[1], out roleValue))
                        {
                            info.champion_role.id = roleValue;
                        }
                    }
                }
                else if (key == "show_value2")
                {
                    // Same "num,id" rule as show_value, filling champion_skill.
                    string[] skillValues = value.Split(new char[] { ',' });
                    if (skillValues.Length == 2)
                    {
                        info.champion_skill = new CorpsSignInfo();
                        uint skillValue;
                        if (uint.TryParse(skillValues[0], out skillValue))
                        {
                            info.champion_skill.num = skillValue;
                        }
                        if (uint.TryParse(skillValues[1], out skillValue))
                        {
                            info.champion_skill.id = skillValue;
                        }
                    }
                }
                else if (key == "show_value3")
                {
                    // Same "num,id" rule, filling champion_corp.
                    string[] corpValues = value.Split(new char[] { ',' });
                    if (corpValues.Length == 2)
                    {
                        info.champion_corp = new CorpsSignInfo();
                        uint corpValue;
                        if (uint.TryParse(corpValues[0], out corpValue))
                        {
                            info.champion_corp.num = corpValue;
                        }
                        if (uint.TryParse(corpValues[1], out corpValue))
                        {
                            info.champion_corp.id = corpValue;
                        }
                    }
                }
                else if (key == "show_value4")
                {
                    // Same "num,id" rule, filling champion_card.
                    string[] cardValues = value.Split(new char[] { ',' });
                    if (cardValues.Length == 2)
                    {
                        info.champion_card = new CorpsSignInfo();
                        uint cardValue;
                        if (uint.TryParse(cardValues[0], out cardValue))
                        {
                            info.champion_card.num = cardValue;
                        }
                        if (uint.TryParse(cardValues[1], out cardValue))
                        {
                            info.champion_card.id = cardValue;
                        }
                    }
                }
                else if (key == "show_value5")
                {
                    info.champion_btn = value;
                }
            }
            if (valid)
            {
                CorpsRankAwardsInfos.Add(info);
            }
        }
    }

    /// <summary>
    /// Parses season rank rewards. ranking becomes the inclusive upper bound end_rank, awardpack_id
    /// names the reward pack, and icon is kept as the champion button text.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会竞赛赛季榜单奖励配置文件
    /// </summary>
    void ParseRankSeasonFile(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", ranke_seasion_name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpChampionSeasonAwardsInfo info = new CorpChampionSeasonAwardsInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "ranking")
                {
                    uint.TryParse(value, out info.end_rank);
                }
                else if (key == "awardpack_id")
                {
                    uint.TryParse(value, out info.awardpark_id);
                }
                else if (key == "mail_id")
                {
                    uint.TryParse(value, out info.mail_id);
                }
                else if (key == "icon")
                {
                    info.champion_btn = value;
                }
            }
            if (valid)
            {
                CorpsChampionSeasonAwardsInfos.Add(info);
            }
        }
    }

    /// <summary>
    /// Parses activity rows keyed by id; start_time and end_time are kept as the raw strings from
    /// the table.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会活动文件
    /// </summary>
    void ParseActiveFile(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", active_name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsActivityInfo info = new CorpsActivityInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "id")
                {
                    uint.TryParse(value, out info.id);
                }
                else if (key == "wday")
                {
                    uint.TryParse(value, out info.wday);
                }
                else if (key == "start_time")
                {
                    info.start_time = value;
                }
                else if (key == "end_time")
                {
                    info.end_time = value;
                }
                else if (key == "award_id")
                {
                    uint.TryParse(value, out info.awards_id);
                }
                else if (key == "one_win_nums")
                {
                    uint.TryParse(value, out info.one_win_nums);
                }
                else if (key == "one_lose_nums")
                {
                    uint.TryParse(value, out info.one_lose_nums);
                }
                else if (key == "two_win_nums")
                {
                    uint.TryParse(value, out info.two_win_nums);
                }
                else if (key == "two_lose_nums")
                {
                    uint.TryParse(value, out info.two_lose_nums);
                }
                else if (key == "thr_win_nums")
                {
                    uint.TryParse(value, out info.thr_win_nums);
                }
                else if (key == "thr_lose_nums")
                {
                    uint.TryParse(value, out info.thr_lose_nums);
                }
                else if (key == "week_limits")
                {
                    uint.TryParse(value, out info.week_limits);
                }
            }
            if (valid)
            {
                // Add throws on a repeated id, unlike InitCorpsActivityInfo, which skips ids that
                // are already present.
                CorpsActivityInfos.Add(info.id, info);
            }
        }
    }

    /// <summary>
    /// Copies a protobuf CorpsActivity into a CorpsActivityInfo field by field, with award_id
    /// landing in awards_id. An entry that is already loaded under the same id is kept, so the
    /// first source for an id wins.
    /// </summary>
    [NoToLua]
    public void InitCorpsActivityInfo(CorpsActivity info)
    {
        CorpsActivityInfo cfg = new CorpsActivityInfo();
        cfg.id = info.id;
        cfg.wday = info.wday;
        cfg.start_time = info.start_time;
        cfg.end_time = info.end_time;
        cfg.awards_id = info.award_id;
        cfg.one_win_nums = info.one_win_nums;
        cfg.one_lose_nums = info.one_lose_nums;
        cfg.two_win_nums = info.two_win_nums;
        cfg.two_lose_nums = info.two_lose_nums;
        cfg.thr_win_nums = info.thr_win_nums;
        cfg.thr_lose_nums = info.thr_lose_nums;
        cfg.week_limits = info.week_limits;

        if (!CorpsActivityInfos.ContainsKey(cfg.id))
        {
            CorpsActivityInfos.Add(cfg.id,cfg);
        }
    }

    /// <summary>
    /// Stores the championship message as given; CorpChampionGameCfg returns this same object.
    /// </summary>
    [NoToLua]
    public void InitChampionshipsInfo(CorpsChampionGame info)
    {
        corpChampionGameCfg = info;
    }

    /// <summary>
    /// Collects the awards for a weekly rank: the whole award pack of the first row whose end_rank
    /// is at least ranking. Example: with end_rank rows 3, 10 and 50, ranking 5 gives the pack of
    /// the 10 row; ranking 60 matches nothing and gives an empty table. The list is converted with
    /// LuaTool.toLuaTable for Lua callers.
    /// </summary>
    public LuaTable GetRankAwardsByRanking(uint ranking)
    {
        List<KeyValueData> alist = new List<KeyValueData>();
        for (int i = 0; i < CorpsRankAwardsInfos.Count; i++)
        {
            CorpsRankAwardsInfo info = CorpsRankAwardsInfos[i];
            if (ranking <= info.end_rank)
            {
                AwardPackConfig awart_pack_cfg = GameSystem.Instance.AwardPackConfigData.GetAwardPackByID(info.awards_id);
                foreach (AwardConfig data in awart_pack_cfg.awards)
                {
                    KeyValueData kv = new KeyValueData();
                    kv.id = data.award_id;
                    kv.value = data.award_value;
                    alist.Add(kv);
                }
                break;
            }
        }
        return LuaTool.toLuaTable(alist);
    }

    /// <summary>
    /// Returns the first row, in file order, whose champion_awards_rank is at least ranking. If no
    /// row qualifies it returns the first row, and an empty table gives null. Example: with
    /// champion_awards_rank 1, 3 and 10, ranking 2 gives the rank-3 row and ranking 20 gives the
    /// rank-1 row.
    /// </summary>
    public CorpsRankAwardsInfo GetChampionshipsRankAwardsInfosByRanking(uint ranking)
    {
        bool flag = false;
        CorpsRankAwardsInfo null_info = null;
        if (CorpsRankAwardsInfos.Count > 0)
        {
            CorpsRankAwardsInfo temp = CorpsRankAwardsInfos[0];
            for (int i = 0; i < CorpsRankAwardsInfos.Count; i++)
            {
                CorpsRankAwardsInfo info = CorpsRankAwardsInfos[i];
                // null_info follows the row under test, so after the break it holds the match.
                null_info = info;
                if (ranking <= info.champion_awards_rank)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                return temp;
            }
        }
        return null_info;
    }

    /// <summary>
    /// Returns the reward list of the first season row whose end_rank is at least ranking. It
    /// returns an empty list when nothing matches or no rows are loaded. Example: with end_rank 1,
    /// 10 and 100, ranking 7 gives the pack of the 10 row.
    /// </summary>
    public List<AwardConfig> GetChampionshipsSeasonAwardByRanking(uint ranking)
    {
        List<AwardConfig> list = new List<AwardConfig>();
        if (CorpsChampionSeasonAwardsInfos.Count > 0)
        {
            CorpChampionSeasonAwardsInfo info = null;
            for (int i = 0; i < CorpsChampionSeasonAwardsInfos.Count; i++)
            {
                info = CorpsChampionSeasonAwardsInfos[i];
                if (ranking <= info.end_rank)
                {
                    list = GameSystem.Instance.AwardPackConfigData.GetAwardPackDatasByID(info.awardpark_id);
                    break;
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Uses the same band search as GetChampionshipsSeasonAwardByRanking, returning that row's icon
    /// text or an empty string.
    /// </summary>
    public string GetChampionshipsSeasonBtnByRanking(uint ranking)
    {
        string str = string.Empty;
        if (CorpsChampionSeasonAwardsInfos.Count > 0)
        {
            CorpChampionSeasonAwardsInfo info = null;
            for (int i = 0; i < CorpsChampionSeasonAwardsInfos.Count; i++)
            {
                info = CorpsChampionSeasonAwardsInfos[i];
                if (ranking <= info.end_rank)
                {
                    str = info.champion_btn;
                    break;
                }
            }
        }
        return str;
    }

    /// <summary>
    /// Only the first daily row is read. A result of 0 means either no daily rows were loaded or
    /// the week_limits cell was missing or not a number.
    /// </summary>
    public uint GetDailyLimit()
    {
        if (CorpsDailyInfos.Count > 0)
        {
            return CorpsDailyInfos[0].week_limit;
        }
        return 0;
    }

    /// <summary>
    /// Same first-row rule, returning fashion_limits or 0.
    /// </summary>
    public uint GetDailyFashionLimit()
    {
        if (CorpsDailyInfos.Count > 0)
        {
            return CorpsDailyInfos[0].fashion_limits;
        }
        return 0;
    }

    /// <summary>
    /// Unknown ids log an error and return null, so callers must handle null.
    /// </summary>
    public CorpsActivityInfo GetActiveInfoById(uint id)
    {
        if(CorpsActivityInfos.ContainsKey(id))
        {
            return CorpsActivityInfos[id];
        }
        Debug.LogError("no CorpsActivityInfo can return in CorpsDataConfig");
        return null;
    }

    /// <summary>
    /// Null until InitChampionshipsInfo runs.
    /// </summary>
    public CorpsChampionGame CorpChampionGameCfg
    {
        get
        {
            return corpChampionGameCfg;
        }
    }

    /// <summary>
    /// Parses sign-in rewards: award_id goes to id and award_num to num, giving one CorpsSignInfo
    /// per row in file order.
    /// </summary>
    [NoToLua]
    /// <summary>
    /// 解析公会签到文件
    /// </summary>
    void ParseSignFile(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", sign_name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, cnt = lines.Length; i < cnt; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);

            bool valid = true;

            CorpsSignInfo info = new CorpsSignInfo();
            for (var j = 0; j < values.Length && j < keys.Length; j++)
            {
                string key = keys[j];
                string value = values[j];

                if (Utils.IsCommented(key, value))
                {
                    valid = false;
                    break;
                }
                if (key == "award_id")
                {
                    uint.TryParse(value, out info.id);
                }
                else if (key == "award_num")
                {
                    uint.TryParse(value, out info.num);
                }
            }
            if (valid)
            {
                CorpsSignInfos.Add(info);
            }
        }
    }

    /// <summary>
    /// Returns the percent text for a level. The level must exist in CorpsLevelInfos, because the
    /// dictionary indexer throws for a missing key. An empty cell comes back as null.
    /// </summary>
    public string GetCopsAddsByLevel(uint level)
    {
        CheckState();

        string adds = CorpsLevelInfos[level].adds;
        if (string.IsNullOrEmpty(adds))
        {
            return null;
        }
        return adds;
    }

    /// <summary>
    /// Returns 0 for an unknown level instead of throwing, unlike GetCopsAddsByLevel.
    /// </summary>
    public uint GetCorpsExpByLevel(uint level)
    {
        CheckState();

        if (!CorpsLevelInfos.ContainsKey(level))
        {
            return 0;
        }

        CorpsLevelInfo info = CorpsLevelInfos[level];
        if (info == null)
        {
            return 0;
        }

        return info.exp;
    }

    /// <summary>
    /// Returns the first sign row; the sign table needs at least one row, since an empty list makes
    /// the indexer throw.
    /// </summary>
    public CorpsSignInfo GetCorpsSignAwards()
    {
        return CorpsSignInfos[0];
    }
}
