/*
 * Plain record of one purchase price tier and its level range.
 */
using UnityEngine;

public class BuyData
{
	public uint times;
	public uint diamond_need;
    public uint value;
    public uint level_min;
    public uint level_max;

	public BuyData()
	{
	}

}
