/*
 * Plain reward rows for sign-in: a daily row pairs a gift pack and its shown count with a VIP
 * level and VIP pack, and a monthly row gives up to three packs with counts for a number of
 * sign-ins.
 */
using UnityEngine;

public class DaySignData
{
    /// <summary>
    /// 签到礼包
    /// </summary>
    public uint sign_award;
    /// <summary>
    /// 礼包显示数量
    /// </summary>
    public uint award_count;
    /// <summary>
    /// Vip等级
    /// </summary>
    public uint vip_level;
    /// <summary>
    /// Vip礼包
    /// </summary>
    public uint vip_award;
}

public class MonthSignData
{
    /// <summary>
    /// 签到次数
    /// </summary>
    public uint sign_times;
    /// <summary>
    /// 礼包1
    /// </summary>
    public uint sign_award1;
    /// <summary>
    /// 礼包1数量
    /// </summary>
    public uint award_count1;
    /// <summary>
    /// 礼包2
    /// </summary>
    public uint sign_award2;
    /// <summary>
    /// 礼包2数量
    /// </summary>
    public uint award_count2;
    /// <summary>
    /// 礼包3
    /// </summary>
    public uint sign_award3;
    /// <summary>
    /// 礼包3数量
    /// </summary>
    public uint award_count3;
}
