/*
 * The component of a UI object that a Lua table drives (popup boxes, panels). Smallest version:
 * it marks the object that CommonFunction.ShowPopupMsg hands back and keeps its table.
 */
using UnityEngine;

public class LuaComponent : MonoBehaviour
{
    /// <summary>The Lua table that drives the object; the C# side hands it values by name.</summary>
    public LuaInterface.LuaTable table;

    void Awake()
    {
        if (LuaScriptMgr.Instance != null) table = LuaScriptMgr.Instance.lua.NewTable();
    }
}
