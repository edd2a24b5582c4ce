/*
 * Plain data holder for one activity record; level starts as an empty list so entries can be added
 * without a null check.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 活动数据
/// </summary>
public class ActivityData
{
    public uint type;
    public uint id;
    public uint activity;
    public uint awards;
    public string icon;
    public List<uint> level = new List<uint>();
}
