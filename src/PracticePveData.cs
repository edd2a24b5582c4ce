/*
 * Plain row for practice mode, linking an ID and a game mode to the award pack it grants.
 */
using System.Xml.Serialization;
using UnityEngine;
using telnorix.proto.msg;

public class PracticePveData
{
    /// <summary>
    /// 角色ID
    /// </summary>
    public uint ID;

    /// <summary>
    /// 模式ID
    /// </summary>
    public uint gamemode;

    /// <summary>
    /// 奖励ID
    /// </summary>
    public uint awardpack;
}
