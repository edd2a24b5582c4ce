/*
 * Stand-in for uLua's LuaTable (a Lua table seen from C#). Smallest version, only so that files
 * importing LuaInterface compile; the lua area's stand-in supersedes it.
 */
namespace LuaInterface
{
    public class LuaTable
    {
    }
}
