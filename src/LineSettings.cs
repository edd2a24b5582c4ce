/*
 * Editable asset holding one channel string, set separately for each distribution line.
 */
using UnityEngine;

/// <summary>
/// 路线配置，可以根据不同路线需求创建不同的 ScriptableObject
/// </summary>
[CreateAssetMenu(menuName = "Freestyle/LineSettings")]
public class LineSettings : ScriptableObject
{
    public string ChennalId;
}
