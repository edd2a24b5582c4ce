/*
 * Editable asset storing the default language Locale loads from Resources at startup.
 */
using UnityEngine;

/// <summary>
/// 游戏配置，可以根据不同版本需求创建不同的 ScriptableObject
/// </summary>
[CreateAssetMenu(menuName = "Freestyle/GameSettings")]
public class GameSettings : ScriptableObject
{
    public LanguageCode Language;
}
