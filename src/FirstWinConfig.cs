/*
 * Declares plain data records for first-win reward boxes and effect levels, with no parsing or
 * lookup code alongside them.
 */
using UnityEngine;

/// <summary>
/// 配置对象
/// </summary>
public class FirstWinBoxData
{
	public uint id;
	public uint win_count;
	public uint award_pack_id;
	public uint preview_goods_id;
	public string preview_text;
	public uint is_full;
}

/// <summary>
/// 配置对象
/// </summary>
public class FirstWinEffectLevelInfo
{
	public uint id;
	public uint level;
	public uint min;
	public uint max;
}
