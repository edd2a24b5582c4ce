/*
 * Settings and helpers the Lua side shares with C#. Smallest version: whether the match scene's
 * own effects stay on (when off, the scene's listed effects are removed as it loads), and the
 * players' effects and names in a match.
 */
public class LuaHelper
{
    public static bool MatchSceneEffectEnable;
    /// <summary>Whether the players' skill effects show (the Lua side may turn them off), and every player's name in the leagues that allow it.</summary>
    public static bool MatchPlayerEffectEnable = true;
    public static bool MatchAllNameEnable;
}
