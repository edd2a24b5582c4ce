/*
 * Holds one corps activity row: the weekday and start/end times it runs, the award pack it grants,
 * win and loss counts for one-, two- and three-player matches, and a weekly win cap.
 */
using UnityEngine;

/// <summary>
/// Plain data with public fields and no checks, so a wday outside 1 to 7 or an odd time string
/// passes through unchanged.
/// </summary>
public class CorpsActivityInfo {
    /// <summary>
    /// id
    /// </summary>
    public uint id;
    /// <summary>
    ///  星期几开始  1~7
    /// </summary>
    public uint wday;
    /// <summary>
    /// 开始时间
    /// </summary>
    public string start_time;
    /// <summary>
    /// 结束时间
    /// </summary>
    public string end_time;
    /// <summary>
    /// 奖励世界 AwardPack.xml
    /// </summary>
    public uint awards_id;
    /// <summary>
    /// 胜利场数
    /// </summary>
    public uint one_win_nums;
    /// <summary>
    /// 失败场数
    /// </summary>
    public uint one_lose_nums;
    /// <summary>
    /// 二V二胜场
    /// </summary>
    public uint two_win_nums;
    /// <summary>
    /// 二V二负场
    /// </summary>
    public uint two_lose_nums;
    /// <summary>
    /// 三V三胜场
    /// </summary>
    public uint thr_win_nums;
    /// <summary>
    /// 三V三负场
    /// </summary>
    public uint thr_lose_nums;

    /// <summary>
    /// 周胜场限制
    /// </summary>
    public uint week_limits;
}
