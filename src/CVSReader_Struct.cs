/*
 * Skill upgrade table rows: each level lists key/value consumption entries and added attributes.
 */
using System.Collections.Generic;
using UnityEngine;
using GameCore;

// SkillUpConsume

public struct SkillUpConsume
{
	public uint key;
	public uint value;
}

// SkillUpData
	
public struct SkillUpData
{
	public short level;
	public List<SkillUpConsume> consume;
	public List<SkillUpConsume> addn_attr;
}
