/*
 * A role's attributes: each attribute's value by attribute id (the AttrName table names the ids).
 */
using System.Collections.Generic;

public class AttrData
{
    public Dictionary<uint, uint> attrs = new Dictionary<uint, uint>();
}
