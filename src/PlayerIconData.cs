/*
 * One selectable player portrait: its ID, linked goods, category, and unlock condition with its
 * value; canused starts at 1 and is never set by the HeadPortrait reader.
 */
using System.Xml.Serialization;
using UnityEngine;
using telnorix.proto.msg;
public class PlayerIconData
{
    /// <summary>
    /// 角色ID
    /// </summary>
    public uint id;

    /// <summary>
    /// 商品ID
    /// </summary>
    public uint GoodsID;

    /// <summary>
    /// 类别
    /// </summary>
    public uint category;

    /// <summary>
    /// 激活条件
    /// </summary>
    public uint activeCondition;

    /// <summary>
    /// 激活条件值
    /// </summary>
    public uint activeValue;

    /// <summary>
    /// 是否可用
    /// </summary>
    public uint canused = 1;

    public PlayerIconData() { }
}
