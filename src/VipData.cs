/*
 * Plain records for membership tiers, each with a spend threshold, gift amounts and a list of
 * privilege ids, and for privilege entries with an id, description and icon.
 */
using System.Collections.Generic;
using Games.LobbyModule;

public class VipData
{
	// 消费门槛
	public uint consume;
	// 邮件id
	public uint mail_id;

	// 原始礼金
	public uint ori_gift_price;
	// 金礼包
	public uint gift_price;
	// 赠送钻石
	public uint gift;
	// 补签数量
	public uint append_sign;
	// 每周钻石奖励
	public uint weeklyAward;

	// 特权
	public List<uint> vipExclusives = new List<uint>();
}

public class VipExclusive
{
	public uint priv_id;
	public string desc;
	public string icon;
}
