/*
 * Holds one store item's grid, item, price, purchase limits, sale window, discount and rank
 * requirements as public fields, and GetData turns the object into a LuaTable.
 */
using System.Collections.Generic;

public class StoreGoodsData
{
	public int store_good_grid;
	
	public int store_good_id;
	/// <summary>
	/// 商品个数
	/// </summary>
	public int store_good_num;
	
	public int store_good_consume_type;
	
	public int store_good_price;
	/// <summary>
	/// 抽取的概率
	/// </summary>
	public int store_goods_weight;
	/// <summary>
	/// 申请装备的最小等级
	/// </summary>
	public int apply_min_level;

	public int apply_max_level;

	public uint is_sell;
	/// <summary>
	/// 限时出售开始时间
	/// </summary>
	public long start_date;
	/// <summary>
	/// 限时出售结束时间
	/// </summary>
	public long limit_date;
	/// <summary>
	/// 折扣
	/// </summary>
	public double discount;

	public uint daily_limit;

	public uint forever_limit;

	public string output_description;

	public SkillExType skill_ex_type;
	/// <summary>
	/// 当到达这些对应的排名的时候，菜可以使用
	/// </summary>
	public List<uint> corps_last_rank;

	public StoreGoodsData()
	{
		
	}
	
	/// <summary>
	/// Passes this instance to LuaTool.GetLuaTable with StoreGoodsData as the type argument and
	/// returns the resulting table.
	/// </summary>
	LuaInterface.LuaTable GetData()
    {		
		return LuaTool.GetLuaTable<StoreGoodsData>(this);
    }
}
