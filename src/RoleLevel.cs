/*
 * Holds one role level row: experience, factor, quality limit and skill limits.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

// 角色等级数据
public class RoleLevel
{
    public uint level;
    public uint exp;
    public float factor;
    public uint role_quality_limit;
    public List<uint> skill_limit = new List<uint>();
}
