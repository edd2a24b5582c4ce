/*
 * Holds one star level's consume and attrs maps; GetAttrValue returns an attribute's value, or 0
 * when the id is absent.
 */
using System.Collections.Generic;


public class StarAttr
{
	public int id;

	public int star;

	public Dictionary<uint ,uint> consume = new Dictionary<uint, uint>();

	public Dictionary<uint ,uint> attrs = new Dictionary<uint, uint>();

	public StarAttr()
	{
	}


	public uint GetAttrValue(uint id)
	{
		if(attrs.ContainsKey(id))
			return attrs[id];

		return 0;
	}
}
