using UnityEngine;

/// <summary>
/// 军团-日常-数据条目
/// </summary>
public class CorpsDailyInfo
{
    /// <summary>
    /// 奖励ID
    /// </summary>
    public uint award_id;
    /// <summary>
    /// 一V一·胜场
    /// </summary>
    public uint one_win;
    /// <summary>
    /// 一V一·负场
    /// </summary>
    public uint one_lose;
    /// <summary>
    /// 二V二胜场
    /// </summary>
    public uint two_win;
    /// <summary>
    /// 二V二负场
    /// </summary>
    public uint two_lose;
    /// <summary>
    /// 三V三胜场
    /// </summary>
    public uint thr_win;
    /// <summary>
    /// 三V三负场
    /// </summary>
    public uint thr_lose;

    /// <summary>
    /// 周胜场限制
    /// </summary>
    public uint week_limit;

    /// <summary>
    /// 时装胜场需求
    /// </summary>
    public uint fashion_limits;
}
