/*
 * Holds one goods item's suit data: its goods and suit IDs, its parts, and two two-level uint
 * maps, addn_attr and multi_attr.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 套装属性
/// </summary>
public class SuitAddnAttrData
{
    public uint goodsID;
    public uint suitID;
    public List<uint> parts = new List<uint>();
    public Dictionary<uint, Dictionary<uint, uint>> addn_attr = new Dictionary<uint, Dictionary<uint, uint>>();
    public Dictionary<uint, Dictionary<uint, uint>> multi_attr = new Dictionary<uint, Dictionary<uint, uint>>();
}
