/*
 * Plain holders for newcomer sign-in rewards: one entry per sign-in day, giving the award and cost
 * types with their counts, and one summary entry with a description and a list of string IDs.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;

/// <summary>
/// 新人签到每日数据
/// </summary>
public class NewComerSignData
{
    public uint awardType = 0;    // 签到奖励类型
    public uint subType = 0;    // 子类型
    public uint signDay;    // 连续签到天数
    public string dayIcon;    // 图标Icon
    public uint awardNum = 0;    // 签到奖励数量
    public uint consumeType = 0;    // 消费道具类型
    public uint consumeNum = 0;    // 消费数量
    public string descript;    // 奖励描述
}

/// <summary>
/// 总奖励,目前只有成就奖励
/// </summary>
public class NewComerTotalData
{
    public string descript;    // 奖励描述
    public List<string> totalAwards = new List<string>();    // 总奖励, 现在存储成就表格ID
}
