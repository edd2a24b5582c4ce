/*
 * Holds a player ID and seven string slots, level1 through level7, for a badge recommendation.
 */
using UnityEngine;

/// <summary>
/// 推荐好友的基类
/// </summary>
public class BadgeRecommendBaseConfig {
    public uint playerId;
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
}
