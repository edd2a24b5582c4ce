/*
 * Defines plain corps data records: item id and count pairs, level rows with required experience
 * and attribute bonuses, rank award tiers with champion extras, and champion season award tiers.
 * CorpsSignInfo is reused inside CorpsRankAwardsInfo for the four champion item slots.
 */
using UnityEngine;


public class CorpsSignInfo {
    /// <summary>
    /// 物品ID
    /// </summary>
    public uint id;
    /// <summary>
    /// 物品数量
    /// </summary>
    public uint num;
}


/// <summary>
/// adds is kept as the raw nested-list text shown in its comment and is not parsed here.
/// </summary>
public class CorpsLevelInfo {
    /// <summary>
    /// 等级
    /// </summary>
    public uint level;
    /// <summary>
    /// 升级所需的经验值
    /// </summary>
    public uint exp;
    /// <summary>
    /// 增加的属性项 [["antclimb",1],["Low_Block",1],,["In_Block",1],...]
    /// </summary>
    public string adds;

 
}

/// <summary>
/// end_rank is an inclusive bound for the tier.
/// </summary>
public class CorpsRankAwardsInfo
{
    /// <summary>
    /// 当前排名结束名次(含自己)
    /// </summary>
    public uint end_rank;

    /// <summary>
    /// 奖励ID
    /// </summary>
    public uint awards_id;
    /// <summary>
    /// 物品数量
    /// </summary>
    public uint awards_num;

    /// <summary>
    /// 冠军奖励排名
    /// </summary>
    public uint champion_awards_rank;
    /// <summary>
    /// 冠军奖励ID
    /// </summary>
    public uint champion_awards_id;
    /// <summary>
    /// 冠军奖励邮件ID
    /// </summary>
    public uint champion_mail_id;
    /// <summary>
    /// Each champion slot is a CorpsSignInfo id and count pair and stays null until something
    /// assigns it.
    /// </summary>
    public CorpsSignInfo champion_role;
    public CorpsSignInfo champion_skill;
    public CorpsSignInfo champion_corp;
    public CorpsSignInfo champion_card;
    public string champion_btn;
}


public class CorpChampionSeasonAwardsInfo
{
    /// <summary>
    /// 当前排名结束名次(含自己)
    /// </summary>
    public uint end_rank;

    public uint awardpark_id;//	奖励包ID  Award_pack.xml

    public uint mail_id;

    public string champion_btn;//显示冠军按钮
}
