/*
 * Boots the game and drives the generated Lua bindings from scripts: creating and calling wrapped
 * classes, reaching static members and enums, and reading the wrappers' error messages. A
 * reflection check compares every *Wrap type's classType with the classes reachable from _G.
 * Further tests cover LuaTool's conversions between C# values and Lua tables, LuaDelegationProxy's
 * single subscription, and LuaUIManager forwarding to UIManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaTests : EngineTest
{
    private static LuaScriptMgr BootLua()
    {
        return Boot().mLuaScriptMgr;
    }

    private static string LuaError(LuaScriptMgr lua, string chunk)
    {
        // Fails the test if the chunk runs without error; otherwise returns the message the
        // wrapper raised.
        return Assert.Throws<LuaScriptException>(() => lua.DoString(chunk)).Message;
    }

    [Fact]
    public void ScriptAtStartCreatesReadsWritesAndCallsAWrappedClass()
    {
        LuaScriptMgr lua = BootLua();
        // Booting sets the static LuaScriptMgr.Instance to the manager the game holds.
        Assert.Same(lua, LuaScriptMgr.Instance);
        object[] results = lua.DoString(@"
            local list = StringList.New()
            list:Add('a')
            list:Add('b')
            list.Capacity = 10
            return list, list.Count, list.Capacity, list:get_Item(1), list:Contains('c')");
        Assert.Equal(new List<string> { "a", "b" }, results[0]);
        // Counts come back as doubles, and get_Item keeps C#'s zero-based index, so get_Item(1) is
        // the second item, 'b'.
        Assert.Equal(new object[] { 2.0, 10.0, "b", false }, results[1..]);

        object[] user = lua.DoString(@"
            local user = fogs.proto.msg.UserInfo.New()
            user.name = 'ann'
            user.level = 3
            return user, user.level + 1, user.name .. '!'");
        telnorix.proto.msg.UserInfo made = Assert.IsType<telnorix.proto.msg.UserInfo>(user[0]);
        Assert.Equal("ann", made.name);
        Assert.Equal(3u, made.level);
        Assert.Equal(new object[] { 4.0, "ann!" }, user[1..]);
    }

    [Fact]
    public void EveryWrapInTheBuildIsRegisteredAtStart()
    {
        LuaScriptMgr lua = BootLua();
        // Walks every table reachable from _G; seen stops cycles such as _G._G. rawget reads
        // GetClassType without going through a metatable, whose lookups raise errors for unknown
        // names.
        HashSet<object> reachable = new HashSet<object>(lua.DoString(@"
            local found, seen = {}, {}
            local function walk(t)
                if seen[t] then return end
                seen[t] = true
                for _, v in pairs(t) do
                    if type(v) == 'table' then walk(v) end
                end
                local get = rawget(t, 'GetClassType')
                if get then found[#found + 1] = get() end
            end
            walk(_G)
            return table.unpack(found)"));
        // Finds every type whose name ends in Wrap and that has a private static classType field,
        // and reads the C# class it wraps.
        Type[] wrapped = typeof(LuaBinder).Assembly.GetTypes()
            .Select(t => t.GetField("classType", BindingFlags.NonPublic | BindingFlags.Static))
            .Where(f => f != null && f.DeclaringType.Name.EndsWith("Wrap"))
            .Select(f => (Type)f.GetValue(null)).ToArray();
        // Guards against the reflection finding nothing, which would let Assert.All pass with no
        // checks.
        Assert.True(wrapped.Length > 20);
        Assert.All(wrapped, type => Assert.Contains(type, reachable));
    }

    [Fact]
    public void BadCallsRaiseLuaErrorsWithTheWrappersMessage()
    {
        LuaScriptMgr lua = BootLua();
        Assert.Equal("no overload for method 'Add' takes '1' arguments", LuaError(lua, "StringList.New():Add()"));
        Assert.Equal("invalid arguments to method: List<string>.New", LuaError(lua, "StringList.New('x', 2)"));
        // Reading an instance member on the class table raises the wrapper's unknown-member error,
        // though the same member works on an instance.
        Assert.Equal("unknown member name Count", LuaError(lua, "return StringList.Count"));
        Assert.Equal("Screen class does not have a constructor function", LuaError(lua, "UnityEngine.Screen.New()"));
        Assert.Contains("not present in the dictionary", LuaError(lua, "return StoreGoodsDataListDictionary.New():get_Item(5)"));
        // Under pcall the same error comes back as false and a plain message string instead of a
        // thrown exception.
        object[] caught = lua.DoString("return pcall(function() return StringList.Capacity end)");
        Assert.Equal(new object[] { false, "unknown member name Capacity" }, caught);
        Assert.Equal(new object[] { 0.0 }, lua.DoString("return StringList.New().Count"));
    }

    [Fact]
    public void StaticFieldsAndEnumsOfEngineClassesAreReachable()
    {
        LuaScriptMgr lua = BootLua();
        object[] read = lua.DoString(@"
            UnityEngine.Screen.fullScreen = true
            return UnityEngine.Screen.width, UnityEngine.Screen.fullScreen, UnityEngine.KeyCode.IntToEnum(99)");
        // IntToEnum turns a number into the enum value, so 99 gives KeyCode.C.
        Assert.Equal(new object[] { (double)Screen.width, true, KeyCode.C }, read);
        Assert.True(Screen.fullScreen);
        Screen.fullScreen = false;
        Assert.Contains("width is read-only", LuaError(lua, "UnityEngine.Screen.width = 3"));
        Assert.Equal(new object[] { true, false, "Shadow" }, lua.DoString(@"
            local shadow = UILabel.Effect.Shadow()
            return shadow == UILabel.Effect.IntToEnum(1), shadow == UILabel.Effect.None(), tostring(shadow)"));
    }

    [Fact]
    public void ALuaFunctionPassedToAWrappedMethodIsCalledBackWithItsResult()
    {
        LuaScriptMgr lua = BootLua();
        object[] loaded = lua.DoString(@"
            local result
            CDNActiveFileManager.New():LoadTexture('http://cdn/missing.png', function(texture) result = texture == nil end)
            return result");
        Assert.Equal(new object[] { true }, loaded);
    }

    /// <summary>
    /// Has a field, a read-only property and a reference-typed field, so the test can see how each
    /// one is copied into a table.
    /// </summary>
    private class Player
    {
        public string name = "ann";
        public int Level { get { return 7; } }
        public List<string> tags = new List<string> { "x" };
    }

    [Fact]
    public void LuaToolTablesHoldTheCSharpValues()
    {
        LuaScriptMgr lua = BootLua();
        Player player = new Player();
        LuaTable table = LuaTool.ObjectToLuaTable(player);
        Assert.Equal("ann", table["name"]);
        Assert.Equal(7.0, table["Level"]);
        // The list is stored by reference, not converted, so Lua and C# share the same object.
        Assert.Same(player.tags, table["tags"]);
        Assert.Null(LuaTool.ObjectToLuaTable(null));

        LuaFunction describe = (LuaFunction)lua.DoString(@"
            return function(list, seq, dict, nested)
                return list[1], list[2], seq['0'], seq[1], dict[3], dict.k, nested[1].name, nested[2], list[1]:Contains('x')
            end")[0];
        // toLuaTable makes a list 1-based. CreateLuaTable keys the sequence by string positions
        // from '0', so seq[1] is nil. The dictionary keeps both key types, and toLuaToTable turns
        // each Player into a table with null staying nil.
        object[] seen = describe.Call(
            new List<object> { player.tags, "b" }.toLuaTable(),
            LuaTool.CreateLuaTable((IEnumerable<int>)new[] { 5 }),
            new Dictionary<object, object> { { 3, "three" }, { "k", 1u } }.toLuaTable(),
            new List<Player> { player, null }.toLuaToTable());
        Assert.Same(player.tags, seen[0]);
        Assert.Equal(new object[] { "b", 5.0, null, "three", 1.0, "ann", null, true }, seen[1..]);
    }

    [Fact]
    public void DelegationProxySubscribesOnceCallsEveryLuaFunctionAndUnsubscribesOnClear()
    {
        LuaScriptMgr lua = BootLua();
        Action trigger = null;
        int subscriptions = 0;
        // Each callback records what the proxy does to the C# event, so the test can count
        // subscriptions and check removal.
        LuaDelegationProxy proxy = new LuaDelegationProxy(
            action => { trigger += action; subscriptions++; },
            action => trigger -= action);
        object[] made = lua.DoString(@"
            calls = {}
            return function() calls[#calls + 1] = 'first' end, function() calls[#calls + 1] = 'second' end");
        proxy.Register((LuaFunction)made[0]);
        proxy.Register((LuaFunction)made[1]);
        // Two Lua functions but one subscription: the proxy subscribes once and calls every
        // registered function itself.
        Assert.Equal(1, subscriptions);
        Assert.Equal(2, proxy.GetLength());
        trigger();
        Assert.Equal(new object[] { "first", "second" }, lua.DoString("return calls[1], calls[2], calls[3]")[0..2]);
        proxy.Clear();
        // Clear removes the proxy's handler, so the event is null again and no functions stay
        // registered.
        Assert.Null(trigger);
        Assert.Equal(0, proxy.GetLength());
    }

    [Fact]
    public void LuaUIManagerForwardsToTheUIManager()
    {
        LuaScriptMgr lua = BootLua();
        object[] root = lua.DoString(@"
            LuaUIManager.CreateUIRoot(false)
            local basePanel = LuaUIManager.RootBasePanel
            LuaUIManager.CreateUIRoot(false)
            return basePanel, LuaUIManager.Camera, LuaUIManager.RootBasePanel");
        GameObject basePanel = (GameObject)root[0];
        Assert.Same(UIManager.Instance.m_uiRootBasePanel, basePanel);
        // The UI camera sits on the base panel's parent.
        Assert.Same(basePanel.transform.parent.gameObject, ((UICamera)root[1]).gameObject);
        Assert.Same(basePanel, root[2]);

        GameObject popup = new GameObject("PopupMessage", typeof(UIPanel));
        popup.transform.SetParent(basePanel.transform);
        GameObject screen = new GameObject("UIHall", typeof(UIPanel));
        screen.transform.SetParent(basePanel.transform);
        screen.GetComponent<UIPanel>().depth = 5;
        // The popup starts in front at depth 9 and the screen behind it at 5, so the final order
        // shows the effect of BringPanelForward.
        popup.GetComponent<UIPanel>().depth = 9;
        LuaFunction show = (LuaFunction)lua.DoString(@"
            return function(screen)
                function jumpToUI(name) jumped = name end
                LuaUIManager.BringPanelForward(screen)
                LuaUIManager.JumpToUI('UIHall')
                LuaUIManager.ShowTeamUpgrade2 = true
                LuaUIManager.ClearPopups()
                return jumped, LuaUIManager.ShowTeamUpgrade2
            end")[0];
        Assert.Equal(new object[] { "UIHall", true }, show.Call(screen));
        // After the call the depths are renumbered 0, 1, 2 in the order base panel, popup, screen,
        // so the screen ends up in front.
        Assert.Equal(new[] { 0, 1, 2 }, new[] { basePanel, popup, screen }.Select(go => go.GetComponent<UIPanel>().depth));
        Assert.True(UIManager.Instance.showTeamUpgrade2);
        Frames(1);
        // ClearPopups takes effect only after a frame; the popup is gone and the announcement and
        // hall screens remain.
        Assert.Equal(new[] { "UIAnnouncement", "UIHall" }, Children(basePanel));
        Assert.Equal("bad argument #1 to 'BringPanelForward' (GameObject expected, got string)",
            LuaError(lua, "LuaUIManager.BringPanelForward('UIHall')"));
        lua.DoString("LuaUIManager.DestroyBasePanelObjects()");
        // The base panel's children are destroyed over the following frames, and the 30 frames
        // also feed the frame-rate average.
        Frames(30);
        Assert.Empty(Children(basePanel));
        // The range 29 to 31 allows for rounding in the running average.
        Assert.InRange((double)lua.DoString("return LuaUIManager.AvgFPS")[0], 29, 31);
    }

    private static List<string> Children(GameObject go)
    {
        // Lists the names of the direct children only, in order, so the assertions can compare
        // whole lists.
        List<string> names = new List<string>();
        foreach (Transform child in go.transform) names.Add(child.name);
        return names;
    }
}
