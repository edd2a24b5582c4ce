/*
 * Reads three tab-separated cup tournament tables and keeps them for lookup: the match schedule,
 * the tournament levels, and the betting options. Each reader is registered with ConfigBase under
 * its table name and receives that table's whole text. In each table, the first row holds the
 * column keys, and every later row is a record whose cells are matched to those keys by position.
 * GetCradeCupFitGradeID turns a player rank into a level id, and GetGradeCupGrade takes that id
 * and returns the level record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 品茗杯比赛表内容 
/// </summary>
public class GradeCupMatch
{
    public uint id;                                         //品茗杯ID
    public string match_day;                                //可参赛日期
    public string match_start;                              //比赛开始时间
    public string match_end;                                //比赛结束时间
    public uint join_times;                                 //每人可参赛次数
    public string icon;                                     //图标路径
    public string outsideicon;                              //外部图标路径
    public string describe;                                 //比赛说明
    public string name;                                     //名称
}

/// <summary>
/// 品茗杯比赛等级表
/// </summary>
public class GradeCupGrade
{
    public uint id;                                         //等级ID
    public string name;                                     //等级名称
    public List<uint> fit_grade;                            //符合该比赛的玩家段位（1~5）
    public uint is_open;                                    //是否开放
    public uint player_count;                               //最大幕等参赛人数，最小2人
    public uint round_times;                                //每场比赛轮数
    public string desc;                                     //使用的牌局规则
    public string cup_resource;                             //奖杯资源
    public string name_resource;                            //名字带杯画图资源
    public string top_resource;                             //顶部资源
    public uint awardpack_id;                               //奖励的逻辑ID
}

/// <summary>
/// 品茗杯下注表
/// </summary>
public class GradeCupBet
{
    public uint id;                                         //下注ID
    public uint win_way;                                    //赢的玩法
    public uint win_score_range;                            //赢得的积分范围
    public double odds;                                     //赔率
    public uint service_charge;                             //服务费
    public uint bet_max;                                    //投注上限
    public uint bet_money_type;                             //投注货币类型
    public string desc;                                     //描述
    public uint single_price;                               //价格
}

/// <summary>
/// 品茗杯相关配置表
/// </summary>
public class GradeCupConfig : ConfigBase
{
    /// <summary>
    /// Holds the first accepted row of the match table and stays null until that table has been
    /// read with at least one accepted row.
    /// </summary>
    private GradeCupMatch gradeCupMatch;                                        //比赛信息表
    /// <summary>
    /// Keyed by level id; when two rows share an id, the later row replaces the earlier one.
    /// </summary>
    private Dictionary<uint, GradeCupGrade> gradeCupGradeDic = new Dictionary<uint, GradeCupGrade>();      //比赛等级信息表
    /// <summary>
    /// Maps a player rank to a level id and is filled while fit_grade cells are parsed; when two
    /// levels list the same rank, the level read last keeps it.
    /// </summary>
    private Dictionary<uint, uint> gradeCupCradeFitGradeDic = new Dictionary<uint, uint>();                 //符合段位的比赛id表
    private Dictionary<uint, GradeCupBet> gradeCupBetDic = new Dictionary<uint, GradeCupBet>();             //比赛的下注信息表
    private string name1 = "GradeCupMatch";
    private string name2 = "GradeCupGrade";
    private string name3 = "GradeCupBet";

    /// <summary>
    /// Binds each table name to its parser, so the text of GradeCupMatch, GradeCupGrade and
    /// GradeCupBet goes to the matching reader.
    /// </summary>
    public GradeCupConfig()
    {
        RegisterFile(name1, ReadConfig_txt);
        RegisterFile(name2, ReadGradeConfig_txt);
        RegisterFile(name3, ReadBetConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        // Only "\r\n" separates rows, so a file with bare "\n" line ends comes through as one row
        // and yields no records.
        string[] strs = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //以行\r\n分隔
        if (strs.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name1);
        }

        // Empty header cells are kept, as data cells keep their empty entries, so an empty cell
        // still fills its column slot; cells past the header's keys are ignored.
        string[] keyStr = strs[0].Split(new string[] { "\t" }, StringSplitOptions.None);  //关键字,以tab为分隔符  
        for (int i = 1; i < strs.Length; i++)   //每一行，从第二行开始读
        {
            if (string.IsNullOrEmpty(strs[i]))
                continue;
            GradeCupMatch gcm = new GradeCupMatch();

            string[] lineStr = strs[i].Split(new string[] { "\t" }, StringSplitOptions.None);//第i行，分隔符为tab
            bool isFine = true;
            for (int j = 0, l = Math.Min(lineStr.Length, keyStr.Length); j < l; j++)
            {
                string value = lineStr[j];

                // The key is picked by cell position, so the j-th cell of a row always takes the
                // j-th header key.
                string key = keyStr[j];

                //以下不作改动
                if (Utils.IsCommented(key, value))
                {
                    // A row is discarded as soon as Utils.IsCommented reports true for any of its
                    // cells, and its remaining cells are not read.
                    isFine = false;
                    break;
                }

                if (key == "id")
                {
                    // If parsing fails, TryParse leaves 0 in the field, so a blank or malformed
                    // number is read as zero. Keys that match no branch are ignored.
                    uint.TryParse(value, out gcm.id);
                }
                else if (key == "icon")
                {
                    gcm.icon = value;
                }
                else if (key == "match_day")
                {
                    gcm.match_day = value;
                }
                else if (key == "match_start")
                {
                    gcm.match_start = value;
                }
                else if (key == "match_end")
                {
                    gcm.match_end = value;
                }
                else if (key == "join_times")
                {
                    uint.TryParse(value, out gcm.join_times);
                }
                else if (key == "describe")
                {
                    gcm.describe = value;
                }
                else if (key == "name")
                {
                    gcm.name = value;
                }
                else if (key == "outsideicon")
                {
                    gcm.outsideicon = value;
                }
            }
            // Only one match record is kept: the first row that is not discarded is stored, and
            // the loop stops there, so later rows are never read.
            if (isFine)
            {
                gradeCupMatch = gcm;
                break;
            }
        }
    }

    private void ReadGradeConfig_txt(string text)
    {
        string[] strs = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //以行\r\n分隔
        if (strs.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name2);
        }

        string[] keyStr = strs[0].Split(new string[] { "\t" }, StringSplitOptions.None);  //关键字,以tab为分隔符  
        for (int i = 1; i < strs.Length; i++)   //每一行，从第二行开始读
        {
            if (string.IsNullOrEmpty(strs[i]))
                continue;
            GradeCupGrade gcg = new GradeCupGrade();
            string[] lineStr = strs[i].Split(new string[] { "\t" }, StringSplitOptions.None);//第i行，分隔符为tab
            bool isFine = true;
            for (int j = 0, l = Math.Min(lineStr.Length, keyStr.Length); j < l; j++)
            {
                string value = lineStr[j];

                // Columns are matched by position here as well, so the header order decides which
                // field each cell fills.
                string key = keyStr[j];

                //以下不作改动
                if (Utils.IsCommented(key, value))
                {
                    isFine = false;
                    break;
                }

                if (key == "id")
                {
                    uint.TryParse(value, out gcg.id);
                }
                else if (key == "name")
                {
                    gcg.name = value;
                }
                else if (key == "is_open")
                {
                    uint.TryParse(value, out gcg.is_open);
                }
                else if (key == "player_count")
                {
                    uint.TryParse(value, out gcg.player_count);
                }
                else if (key == "round_times")
                {
                    uint.TryParse(value, out gcg.round_times);
                }
                else if (key == "desc")
                {
                    gcg.desc = value;
                }
                else if (key == "cup_resouce")
                {
                    gcg.cup_resource = value;
                }
                else if (key == "name_resouce")
                {
                    gcg.name_resource = value;
                }
                else if (key == "top_resource")
                {
                    gcg.top_resource = value;
                }
                else if (key == "awardpack_id")
                {
                    uint.TryParse(value, out gcg.awardpack_id);
                }
                else if (key == "fit_grade")
                {
                    // The cell is split on commas into ranks. For example, a row with id 3 and
                    // fit_grade "1,2" adds ranks 1 and 2 to the list and maps both ranks to level
                    // 3. An empty cell splits into one blank item, which fails to parse and is
                    // added as rank 0.
                    string[] strtop = value.Split(',');
                    gcg.fit_grade = new List<uint>();
                    for (int k = 0; k < strtop.Length; k++)
                    {
                        uint grade;
                        uint.TryParse(strtop[k], out grade);
                        gcg.fit_grade.Add(grade);
                        if (gradeCupCradeFitGradeDic.ContainsKey(grade))
                        {
                            gradeCupCradeFitGradeDic[grade] = gcg.id;
                        }
                        else
                        {
                            gradeCupCradeFitGradeDic.Add(grade, gcg.id);
                        }
                    }
                }
            }
            // Only rows that were not discarded are stored, and a repeated id overwrites the
            // stored level.
            if (isFine)
            {
                if (gradeCupGradeDic.ContainsKey(gcg.id))
                {
                    gradeCupGradeDic[gcg.id] = gcg;
                }
                else
                {
                    gradeCupGradeDic.Add(gcg.id, gcg);
                }
            }
        }
    }

    private void ReadBetConfig_txt(string text)
    {
        string[] strs = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);  //以行\r\n分隔
        if (strs.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name3);
        }

        string[] keyStr = strs[0].Split(new string[] { "\t" }, StringSplitOptions.None);  //关键字,以tab为分隔符  
        for (int i = 1; i < strs.Length; i++)   //每一行，从第二行开始读
        {
            if (string.IsNullOrEmpty(strs[i]))
                continue;
            GradeCupBet gcb = new GradeCupBet();
            // Bet rows follow the same scheme as the other tables: cells are matched to header
            // keys by position, and a discarded row stores nothing.
            string[] lineStr = strs[i].Split(new string[] { "\t" }, StringSplitOptions.None);//第i行，分隔符为tab
            bool isFine = true;
            for (int j = 0, l = Math.Min(lineStr.Length, keyStr.Length); j < l; j++)
            {
                string value = lineStr[j];

                string key = keyStr[j];

                //以下不作改动
                if (Utils.IsCommented(key, value))
                {
                    isFine = false;
                    break;
                }

                if (key == "id")
                {
                    uint.TryParse(value, out gcb.id);
                }
                else if (key == "win_way")
                {
                    uint.TryParse(value, out gcb.win_way);
                }
                else if (key == "win_score_range")
                {
                    uint.TryParse(value, out gcb.win_score_range);
                }
                else if (key == "odds")
                {
                    // odds is read as a double, while every other numeric bet column is read as
                    // uint, so only odds can hold a fraction.
                    double.TryParse(value, out gcb.odds);
                }
                else if (key == "service_charge")
                {
                    uint.TryParse(value, out gcb.service_charge);
                }
                else if (key == "bet_max")
                {
                    uint.TryParse(value, out gcb.bet_max);
                }
                else if (key == "bet_money_type")
                {
                    uint.TryParse(value, out gcb.bet_money_type);
                }
                else if (key == "desc")
                {
                    gcb.desc = value;
                }
                else if (key == "single_price")
                {
                    uint.TryParse(value, out gcb.single_price);
                }
            }
            // A repeated bet id replaces the earlier row, so the last accepted row for an id is
            // the one kept.
            if (isFine)
            {
                if (gradeCupBetDic.ContainsKey(gcb.id))
                {
                    gradeCupBetDic[gcb.id] = gcb;
                }
                else
                {
                    gradeCupBetDic.Add(gcb.id, gcb);
                }
            }
        }
    }

    /// <summary>
    /// 获取品茗杯的比赛信息表
    /// </summary>
    /// <returns></returns>
    public GradeCupMatch GetGradeCupMatch() { return gradeCupMatch; }

    /// <summary>
    /// 通过玩家的等级获取符合该等级的比赛id
    /// </summary>
    /// <param name="grade"></param>
    /// <returns></returns>
    public uint GetCradeCupFitGradeID(uint grade)
    {
        // Returns 0 for a rank that no level lists in fit_grade. A row whose fit_grade cell came
        // before its id column also maps its ranks to 0, so 0 cannot be told apart from a level
        // whose id is 0.
        if (gradeCupCradeFitGradeDic == null)
            return 0;

        if (gradeCupCradeFitGradeDic.ContainsKey(grade))
        {
            return gradeCupCradeFitGradeDic[grade];
        }
        return 0;
    }

    /// <summary>
    /// 获取对应等级的品茗杯比赛信息
    /// </summary>
    /// <param name="grade"></param>
    /// <returns></returns>
    public GradeCupGrade GetGradeCupGrade(uint grade)
    {
        // The argument is looked up as a level id, which is the dictionary key, not as a player
        // rank; to go from a rank to a level, pass the result of GetCradeCupFitGradeID. A missing
        // id gives null.
        if (gradeCupGradeDic == null)
            return null;

        if (gradeCupGradeDic.ContainsKey(grade))
        {
            return gradeCupGradeDic[grade];
        }
        return null;
    }

    /// <summary>
    /// 获取所有的比赛等级信息
    /// </summary>
    /// <returns></returns>
    public Dictionary<uint, GradeCupGrade> GetGradeCupDic() { return gradeCupGradeDic; }

    /// <summary>
    /// 获取比赛slot的下注信息
    /// </summary>
    /// <returns></returns>
    public Dictionary<uint, GradeCupBet> GetGradeCupBetDic() { return gradeCupBetDic; }
}
