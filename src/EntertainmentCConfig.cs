/*
 * Holds entertainment mode configs received as protobuf messages, kept ordered by their sequence
 * field.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntertainmentCConfig : ConfigBase
{
    private List<EntertainmentConfig> allConfigs;
    /// <summary>
    /// 构造函数
    /// </summary>
    public EntertainmentCConfig()
    {
    }

    /// <summary>
    /// Keeps the caller's list itself and sorts it in place by ascending sequence, so the caller
    /// also sees the new order.
    /// </summary>
    public void InitConfig(List<EntertainmentConfig> configs)
    {
        allConfigs = configs;
        allConfigs.Sort((EntertainmentConfig a, EntertainmentConfig b) =>
        {
            return a.sequence.CompareTo(b.sequence);
        });
    }

    /// <summary>
    /// Before InitConfig runs, this logs an error and returns null.
    /// </summary>
    public List<EntertainmentConfig> GetAllConfig()
    {
        if (allConfigs == null)
        {
            Debug.LogError("EntertainmentConfig 未初始化");
        }
        return allConfigs;
    }

}
