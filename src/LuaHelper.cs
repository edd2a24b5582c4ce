/*
 * Settings and helpers the Lua side shares with C#. Smallest version: whether the match scene's
 * own effects stay on (when off, the scene's listed effects are removed as it loads).
 */
public class LuaHelper
{
    public static bool MatchSceneEffectEnable;
}
