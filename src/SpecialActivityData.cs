/*
 * Plain data rows for a timed ranking event: one row for the event's entry, art and time window,
 * plus rows for point goals, item costs and rank rewards. The goal, consume and rank rows each
 * carry the event's id, which links them to a SpecialActivityData row. Nothing here fills or
 * checks the fields; the List<string> fields start null and all numbers start at 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// start_show to end_show bound when the entry is shown, and start_time to end_time bound the event
/// itself; all four are unsigned whole numbers.
/// </summary>
public class SpecialActivityData
{
	/// <summary>
	/// 活动id
	/// </summary>
	public uint id;

	/// <summary>
	/// 活动入口开始
	/// </summary>
	public uint start_show;
	/// <summary>
	/// 活动入口结束
	/// </summary>
	public uint end_show;

	/// <summary>
	/// 活动开始时间
	/// </summary>
	public uint start_time;
	/// <summary>
	/// 活动结束时间
	/// </summary>
	public uint end_time;

	/// <summary>
	/// 等级限制
	/// </summary>
	public uint level;

	/// <summary>
	/// 类型
	/// </summary>
	public uint show_type;

	/// <summary>
	/// 入口
	/// </summary>
	public List<string> enter_icon;
	/// <summary>
	/// 入口名称
	/// </summary>
	public string enter_name;
	/// <summary>
	/// 底图
	/// </summary>
	public List<string> background;
	/// <summary>
	/// 右下角图
	/// </summary>
	public List<string> rank_icon;
	/// <summary>
	/// 活动名称
	/// </summary>
	public string name;

	/// <summary>
	/// 活动标题
	/// </summary>
	public string title;
	/// <summary>
	/// 活动描述
	/// </summary>
	public string desc;
	/// <summary>
	/// 底部背景
	/// </summary>
	public List<string> default_bg;
	/// <summary>
	/// 底部面板icon
	/// </summary>
	public List<string> default_icon;
}

public class SpecialActivityGoalData
{
	/// <summary>
	/// 活动id
	/// </summary>
	public uint id;

	/// <summary>
	/// 积分目标
	/// </summary>
	public uint point;
	/// <summary>
	/// 奖励
	/// </summary>
	public UInt32 award_pack;

	/// <summary>
	/// 目标
	/// </summary>
	public string tip;
	/// <summary>
	/// 图标
	/// </summary>
	public List<string> icon;
	/// <summary>
	/// 右下角可领取的图标
	/// </summary>
	public List<string> righticon;
	/// <summary>
	/// 根据自定义透明度 0/2/3
	/// </summary>
	public string effect;
}

public class SpecialActivityConsumeData
{
	/// <summary>
	/// 活动id
	/// </summary>
	public uint id;

	/// <summary>
	/// 消耗的道具id
	/// </summary>
	public uint goods;
	/// <summary>
	/// 道具数量
	/// </summary>
	public uint goods_num;
}

/// <summary>
/// rank and award_pack pair a place in the ranking with the pack that place earns.
/// </summary>
public class SpecialActivityRankData
{
	/// <summary>
	/// 活动id
	/// </summary>
	public uint id;

	/// <summary>
	/// 排名
	/// </summary>
	public uint rank;
	/// <summary>
	/// 奖励
	/// </summary>
	public UInt32 award_pack;

	/// <summary>
	/// 目标
	/// </summary>
	public string tip;
	/// <summary>
	/// 图标
	/// </summary>
	public List<string> icon;
}
