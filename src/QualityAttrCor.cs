//------------------------------------------------------------------------------
// file： QualityAttrCor.cs
//------------------------------------------------------------------------------

using System.Collections.Generic;

public class QualityAttrCor
{

	public int roleId;
	
	public int quality;
	
	public int symbol;
	
	public float factor;
	
	/// <summary>
	/// Starts as an empty dictionary, so entries can be added without a null check; keys and values
	/// are both uint.
	/// </summary>
	public Dictionary<uint, uint> consume = new Dictionary<uint, uint>();
	
}
