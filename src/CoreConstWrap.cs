/*
 * Exposes the static CoreConst class to Lua scripts by registering a table of callbacks with
 * LuaScriptMgr. Register builds two arrays and hands them to RegisterLib under the name CoreConst:
 * two callable functions, and named fields that each pair a getter with a setter or null. Every
 * getter pushes exactly one value onto the Lua stack and returns 1. Many getters push a literal
 * written here, while the rest read the current CoreConst static on each call. The fourteen
 * setters read the new value from stack slot 3, convert it to the field's C# type and store it
 * straight into CoreConst, so C# code and later Lua reads both see the change.
 */
using System;
using LuaInterface;

public class CoreConstWrap
{
    /// <summary>
    /// Every member that does work is static, so an instance made with this constructor holds no
    /// state and no callback needs one.
    /// </summary>
    public CoreConstWrap() { }

    /// <summary>
    /// Initialised once with the class. GetClassType pushes this same Type object on every call
    /// rather than evaluating typeof each time.
    /// </summary>
    private static Type classType = typeof(CoreConst);

    /// <summary>
    /// Must be called with a live Lua state before any script reads or writes CoreConst; no lookup
    /// or assignment reaches the callbacks below until it has run. Each call builds new arrays and
    /// passes them to RegisterLib.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Two callable entries. New always raises a Lua error, and GetClassType returns the
        // System.Type for CoreConst.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateCoreConst),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each LuaField is a Lua-visible name, a getter and a setter. The name is a string
        // literal, so renaming a C# member does not change what scripts use, and renaming the
        // string does. A null setter means no write callback is supplied for that name. Exactly
        // fourteen entries pass a set_ method, and they are the only fields whose assignments this
        // class handles. Each getter and setter named here must keep the int(IntPtr) shape that
        // LuaMethod and LuaField accept.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("VERSION_NUMBER", get_VERSION_NUMBER, null),
            new LuaField("IS_READ_TXT_CONFIG", get_IS_READ_TXT_CONFIG, null),
            new LuaField("DIR_XML_FUNC", get_DIR_XML_FUNC, null),
            new LuaField("DIR_XML_MATCHPOINTS", get_DIR_XML_MATCHPOINTS, null),
            new LuaField("DIR_XML_MATCHPOINTS_3PTCENTER", get_DIR_XML_MATCHPOINTS_3PTCENTER, null),
            new LuaField("DIR_XML_MATCHPOINTS_BEGINPOS", get_DIR_XML_MATCHPOINTS_BEGINPOS, null),
            new LuaField("DIR_XML_MATCHPOINTS_BLOCKSTORM_POS", get_DIR_XML_MATCHPOINTS_BLOCKSTORM_POS, null),
            new LuaField("DIR_XML_MATCHPOINTS_FREETHROWCENTER", get_DIR_XML_MATCHPOINTS_FREETHROWCENTER, null),
            new LuaField("DIR_XML_MATCHPOINTS_GRABPOINT_POS", get_DIR_XML_MATCHPOINTS_GRABPOINT_POS, null),
            new LuaField("DIR_XML_MATCHPOINTS_GRABZONE_POS", get_DIR_XML_MATCHPOINTS_GRABZONE_POS, null),
            new LuaField("DIR_XML_MATCHPOINTS_MASSBALL_POS", get_DIR_XML_MATCHPOINTS_MASSBALL_POS, null),
            new LuaField("DIR_XML_MATCHPOINTS_NPC_GUANZONG01", get_DIR_XML_MATCHPOINTS_NPC_GUANZONG01, null),
            new LuaField("DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS", get_DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS, null),
            new LuaField("DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS", get_DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS, null),
            new LuaField("DIR_XML_MATCHPOINTS_TIPOFFPOS", get_DIR_XML_MATCHPOINTS_TIPOFFPOS, null),
            new LuaField("DIR_XML_MATCHPOINTS_TWODEFENDER_POS", get_DIR_XML_MATCHPOINTS_TWODEFENDER_POS, null),
            new LuaField("DIR_XML_DEBUG", get_DIR_XML_DEBUG, null),
            new LuaField("DIR_XML_PLAYGROUND", get_DIR_XML_PLAYGROUND, null),
            new LuaField("DIR_XML_MATCH_COMMON", get_DIR_XML_MATCH_COMMON, null),
            new LuaField("DIR_XML_MATCH_SINGLE", get_DIR_XML_MATCH_SINGLE, null),
            new LuaField("DIR_XML_MATCH_PVP", get_DIR_XML_MATCH_PVP, null),
            new LuaField("DIR_XML_MATCH_READY", get_DIR_XML_MATCH_READY, null),
            new LuaField("DIR_XML_MATCH_FREE_PRACTICE", get_DIR_XML_MATCH_FREE_PRACTICE, null),
            new LuaField("DIR_XML_MATCH_MULTIPLY", get_DIR_XML_MATCH_MULTIPLY, null),
            new LuaField("DIR_XML_MASSBALLREFRESHTIME", get_DIR_XML_MASSBALLREFRESHTIME, null),
            new LuaField("DIR_XML_MATCH_GUIDE", get_DIR_XML_MATCH_GUIDE, null),
            new LuaField("DIR_XML_CONSTSTRING", get_DIR_XML_CONSTSTRING, null),
            new LuaField("DIR_XML_COMMON", get_DIR_XML_COMMON, null),
            new LuaField("DIR_XML_ATTRNAME", get_DIR_XML_ATTRNAME, null),
            new LuaField("DIR_XML_ROBOTATTR", get_DIR_XML_ROBOTATTR, null),
            new LuaField("DIR_XML_ROLEBASE", get_DIR_XML_ROLEBASE, null),
            new LuaField("DIR_XML_NPC", get_DIR_XML_NPC, null),
            new LuaField("DIR_XML_TOURNPCMODIFY", get_DIR_XML_TOURNPCMODIFY, null),
            new LuaField("DIR_XML_REBOUNDRANGE", get_DIR_XML_REBOUNDRANGE, null),
            new LuaField("DIR_XML_QUALIFYING_DAYWARDS", get_DIR_XML_QUALIFYING_DAYWARDS, null),
            new LuaField("DIR_XML_QUALIFYING_ROBOT", get_DIR_XML_QUALIFYING_ROBOT, null),
            new LuaField("DIR_XML_QUALIFYING_CONSUME", get_DIR_XML_QUALIFYING_CONSUME, null),
            new LuaField("DIR_XML_GOODSATTR", get_DIR_XML_GOODSATTR, null),
            new LuaField("DIR_XML_GOODSUSE", get_DIR_XML_GOODSUSE, null),
            new LuaField("DIR_XML_GOODSCOMPOSITE", get_DIR_XML_GOODSCOMPOSITE, null),
            new LuaField("DIR_XML_HEADICONCONFIG", get_DIR_XML_HEADICONCONFIG, null),
            new LuaField("DIR_XML_PLAYICONICONCONFIG", get_DIR_XML_PLAYICONICONCONFIG, null),
            new LuaField("DIR_XML_CHALLENGEICONCONFIG", get_DIR_XML_CHALLENGEICONCONFIG, null),
            new LuaField("DIR_XML_BADGE_ATTRIBUTE", get_DIR_XML_BADGE_ATTRIBUTE, null),
            new LuaField("DIR_XML_BADGE_LEVEL", get_DIR_XML_BADGE_LEVEL, null),
            new LuaField("DIR_XML_TITLE", get_DIR_XML_TITLE, null),
            new LuaField("DIR_XML_SKILL_ATTR", get_DIR_XML_SKILL_ATTR, null),
            new LuaField("DIR_XML_SKILL_ACTION", get_DIR_XML_SKILL_ACTION, null),
            new LuaField("DIR_XML_SKILL_UPGRADE", get_DIR_XML_SKILL_UPGRADE, null),
            new LuaField("DIR_XML_SKILL_SLOT", get_DIR_XML_SKILL_SLOT, null),
            new LuaField("DIR_XML_SKILL_EFFECTS", get_DIR_XML_SKILL_EFFECTS, null),
            new LuaField("DIR_XML_SKILL_LEVEL", get_DIR_XML_SKILL_LEVEL, null),
            new LuaField("DIR_XML_PH_REGAIN", get_DIR_XML_PH_REGAIN, null),
            new LuaField("DIR_XML_GAME_MODE", get_DIR_XML_GAME_MODE, null),
            new LuaField("DIR_XML_COMBO_BONUS", get_DIR_XML_COMBO_BONUS, null),
            new LuaField("DIR_XML_SHOOT_SOLUTION", get_DIR_XML_SHOOT_SOLUTION, null),
            new LuaField("DIR_XML_ANIMINFO", get_DIR_XML_ANIMINFO, null),
            new LuaField("DIR_XML_GOALSHOW", get_DIR_XML_GOALSHOW, null),
            new LuaField("DIR_XML_GOALSHOWEXCARD", get_DIR_XML_GOALSHOWEXCARD, null),
            new LuaField("DIR_XML_GOALSHOWANIM", get_DIR_XML_GOALSHOWANIM, null),
            new LuaField("DIR_XML_TRIGGERCONDITION", get_DIR_XML_TRIGGERCONDITION, null),
            new LuaField("DIR_XML_EQUIPMENT", get_DIR_XML_EQUIPMENT, null),
            new LuaField("DIR_XML_BODY_INFO_LIST", get_DIR_XML_BODY_INFO_LIST, null),
            new LuaField("DIR_XML_ROLE_SHAPE", get_DIR_XML_ROLE_SHAPE, null),
            new LuaField("DIR_XML_FASHION", get_DIR_XML_FASHION, null),
            new LuaField("DIR_XML_BONE_MAPPING", get_DIR_XML_BONE_MAPPING, null),
            new LuaField("DIR_XML_FASHIONATTR", get_DIR_XML_FASHIONATTR, null),
            new LuaField("DIR_XML_FASHIONDATA", get_DIR_XML_FASHIONDATA, null),
            new LuaField("DIR_XML_SCENE", get_DIR_XML_SCENE, null),
            new LuaField("DIR_XML_POSITION_ACTION", get_DIR_XML_POSITION_ACTION, null),
            new LuaField("DIR_XML_ROLE_ACTION", get_DIR_XML_ROLE_ACTION, null),
            new LuaField("DIR_XML_STEAL_STATE_RATIO", get_DIR_XML_STEAL_STATE_RATIO, null),
            new LuaField("DIR_XML_DUNK_RATE", get_DIR_XML_DUNK_RATE, null),
            new LuaField("DIR_XML_AI", get_DIR_XML_AI, null),
            new LuaField("DIR_XML_AI_NAME", get_DIR_XML_AI_NAME, null),
            new LuaField("DIR_XML_ATTR_REDUCE", get_DIR_XML_ATTR_REDUCE, null),
            new LuaField("DIR_XML_HEDGING", get_DIR_XML_HEDGING, null),
            new LuaField("DIR_XML_EXPECTED_SCORE_DIFF", get_DIR_XML_EXPECTED_SCORE_DIFF, null),
            new LuaField("DIR_XML_ATTR_ENHANCE", get_DIR_XML_ATTR_ENHANCE, null),
            new LuaField("DIR_XML_CAPACITY_FACTOR", get_DIR_XML_CAPACITY_FACTOR, null),
            new LuaField("DIR_XML_TALENT", get_DIR_XML_TALENT, null),
            new LuaField("DIR_XML_KEYSETTING", get_DIR_XML_KEYSETTING, null),
            new LuaField("DIR_XML_ANIMATIONBLEND", get_DIR_XML_ANIMATIONBLEND, null),
            new LuaField("DIR_XML_ARTICLE_STRENGTH", get_DIR_XML_ARTICLE_STRENGTH, null),
            new LuaField("OUTLINE_WIDTH", get_OUTLINE_WIDTH, set_OUTLINE_WIDTH),
            new LuaField("OUTLINE_THRESHOLD", get_OUTLINE_THRESHOLD, set_OUTLINE_THRESHOLD),
            new LuaField("CONFIG_SWITCH_COLUMN", get_CONFIG_SWITCH_COLUMN, null),
            new LuaField("CONFIG_SWITCH", get_CONFIG_SWITCH, null),
            new LuaField("PT_2", get_PT_2, set_PT_2),
            new LuaField("PT_3", get_PT_3, set_PT_3),
            new LuaField("OPEN_SHOOT_CYCLE_RADIUS", get_OPEN_SHOOT_CYCLE_RADIUS, set_OPEN_SHOOT_CYCLE_RADIUS),
            new LuaField("OPEN_SHOOT_FAN_RADIUS", get_OPEN_SHOOT_FAN_RADIUS, set_OPEN_SHOOT_FAN_RADIUS),
            new LuaField("OPEN_SHOOT_FAN_ANGLE", get_OPEN_SHOOT_FAN_ANGLE, set_OPEN_SHOOT_FAN_ANGLE),
            new LuaField("ALL_HEDGING_ID", get_ALL_HEDGING_ID, set_ALL_HEDGING_ID),
            new LuaField("MATCHED_KEY_BLOCK_RATE_ADJUST", get_MATCHED_KEY_BLOCK_RATE_ADJUST, set_MATCHED_KEY_BLOCK_RATE_ADJUST),
            new LuaField("BACK_TO_BACK_FAN_ANGLE", get_BACK_TO_BACK_FAN_ANGLE, set_BACK_TO_BACK_FAN_ANGLE),
            new LuaField("BACK_TO_BACK_FAN_RADIUS", get_BACK_TO_BACK_FAN_RADIUS, set_BACK_TO_BACK_FAN_RADIUS),
            new LuaField("CHARACTER_SKIN_WIDTH", get_CHARACTER_SKIN_WIDTH, set_CHARACTER_SKIN_WIDTH),
            new LuaField("ANGLE_PER_DIR", get_ANGLE_PER_DIR, null),
            new LuaField("MAX_PLAYER_NUM", get_MAX_PLAYER_NUM, null),
            new LuaField("MIXING_TAG", get_MIXING_TAG, set_MIXING_TAG),
            new LuaField("CROSS_FADE_LENGTH", get_CROSS_FADE_LENGTH, null),
            new LuaField("IsAppraisalServer", get_IsAppraisalServer, set_IsAppraisalServer),
            new LuaField("DIR_XML_DRILLADDCLASS", get_DIR_XML_DRILLADDCLASS, null),
            new LuaField("DIR_XML_DRILLCLASSMAX", get_DIR_XML_DRILLCLASSMAX, null),
            new LuaField("DIR_TXT_PROMOTIONMATCH", get_DIR_TXT_PROMOTIONMATCH, null),
            new LuaField("DIR_TXT_PROMOTIONROLELIB", get_DIR_TXT_PROMOTIONROLELIB, null),
            new LuaField("DIR_TXT_PROMOTIONROLEINFO", get_DIR_TXT_PROMOTIONROLEINFO, null),
            new LuaField("DIR_TXT_PROMOTIONSKILLLIB", get_DIR_TXT_PROMOTIONSKILLLIB, null),
            new LuaField("DIR_TXT_DISCOUNTICKET", get_DIR_TXT_DISCOUNTICKET, null),
            new LuaField("DIR_XML_CAREER_HALL", get_DIR_XML_CAREER_HALL, null),
            new LuaField("DIR_XML_CAREER_CONSUME", get_DIR_XML_CAREER_CONSUME, null),
            new LuaField("DIR_XML_TALK_MATCH", get_DIR_XML_TALK_MATCH, null),
            new LuaField("DIR_TXT_MONTHCARD", get_DIR_TXT_MONTHCARD, null),
            new LuaField("DIR_TXT_INTIMACYSCORE", get_DIR_TXT_INTIMACYSCORE, null),
            new LuaField("DIR_TXT_TRIALSTORE", get_DIR_TXT_TRIALSTORE, null),
            new LuaField("DIR_TXT_BATTLEPASS", get_DIR_TXT_BATTLEPASS, null),
            new LuaField("DIR_TXT_BATTLEPASSLEVELAWARD", get_DIR_TXT_BATTLEPASSLEVELAWARD, null),
            new LuaField("DIR_TXT_BATTLEPASSFUNCTIONAWARD", get_DIR_TXT_BATTLEPASSFUNCTIONAWARD, null),
            new LuaField("DIR_TXT_MINMUNDRAW", get_DIR_TXT_MINMUNDRAW, null),
            new LuaField("DIR_TXT_MINMUNDRAWCONSUME", get_DIR_TXT_MINMUNDRAWCONSUME, null),
            new LuaField("DIR_TXT_LUCKLOTTERY", get_DIR_TXT_LUCKLOTTERY, null),
            new LuaField("DIR_TXT_ROLEHONOR", get_DIR_TXT_ROLEHONOR, null),
            new LuaField("DIR_TXT_ROLEHONORDATETYPE", get_DIR_TXT_ROLEHONORDATETYPE, null),
        };

        // The string is the name Lua code looks these entries up under. The Type argument ties the
        // table to CoreConst, the same type GetClassType reports. A field added to the array above
        // is registered only because it is listed there; defining a get_ method alone exposes
        // nothing.
        LuaScriptMgr.RegisterLib(L, "CoreConst", typeof(CoreConst), regs, fields, null);
    }

    /// <summary>
    /// MonoPInvokeCallback marks a static method as one that native Lua code calls back into.
    /// Ahead-of-time Mono and IL2CPP builds need it for methods handed over as native function
    /// pointers, so every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateCoreConst(IntPtr L)
    {
        // CoreConst is used only through its static members, so CoreConst.New from Lua raises a
        // Lua error with this message instead of building an object.
        LuaDLL.luaL_error(L, "CoreConst class does not have a constructor function");
        // The signature requires an int. Zero tells Lua that no result values were left on the
        // stack.
        return 0;
    }

    /// <summary>
    /// Pushes the cached Type for CoreConst and returns 1, the number of values the Lua caller
    /// receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getters share one shape: push a single value and return 1 so Lua takes it as the field's
    /// value. VERSION_NUMBER pushes the literal 1 and does not read CoreConst, so Lua sees 1
    /// whatever the C# side holds. A change to that number has to be made here as well.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VERSION_NUMBER(IntPtr L)
    {
        LuaScriptMgr.Push(L, 1);
        return 1;
    }

    /// <summary>
    /// Reads CoreConst.IS_READ_TXT_CONFIG at every access, so a change made on the C# side shows up
    /// at the next Lua read. No setter is registered, so Lua cannot write it through this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IS_READ_TXT_CONFIG(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.IS_READ_TXT_CONFIG);
        return 1;
    }

    /// <summary>
    /// DIR_XML_FUNC is a literal like its neighbours and is not a read of CoreConst.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_FUNC(IntPtr L)
    {
        LuaScriptMgr.Push(L, string.Empty);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS(IntPtr L)
    {
        LuaScriptMgr.Push(L, string.Empty);
        return 1;
    }

    /// <summary>
    /// The DIR_XML_MATCHPOINTS_ getters push fixed strings. Scripts receive exactly these
    /// spellings, including case and underscores, so code that compares against them must match
    /// character for character.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_3PTCENTER(IntPtr L)
    {
        // The value begins with ThreePT while the Lua field name says 3PT. Compare against the
        // pushed text, not the name.
        LuaScriptMgr.Push(L, "ThreePTCenter");
        return 1;
    }

    /// <summary>
    /// BeginPos joins its words without an underscore, unlike BlockStorm_Pos and several values
    /// that follow.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_BEGINPOS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BeginPos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_BLOCKSTORM_POS(IntPtr L)
    {
        // Underscore before Pos. The same pattern holds for GrabPoint_Pos, GrabZone_Pos,
        // MassBall_Pos, ReboundStorm_Pos and TwoDefender_Pos.
        LuaScriptMgr.Push(L, "BlockStorm_Pos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_FREETHROWCENTER(IntPtr L)
    {
        LuaScriptMgr.Push(L, "FreeThrowCenter");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_GRABPOINT_POS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GrabPoint_Pos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_GRABZONE_POS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GrabZone_Pos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_MASSBALL_POS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "MassBall_Pos");
        return 1;
    }

    /// <summary>
    /// Pushed exactly as written, with mixed case and trailing digits; the field name is the
    /// upper-case form of the same text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_NPC_GUANZONG01(IntPtr L)
    {
        LuaScriptMgr.Push(L, "NPC_Guanzong01");
        return 1;
    }

    /// <summary>
    /// The field name PRACTISEMOVEPOS has no underscore, but the value is PractiseMove_Pos, with
    /// one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PractiseMove_Pos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ReboundStorm_Pos");
        return 1;
    }

    /// <summary>
    /// TipOffPos has no underscore before Pos, unlike the value of the neighbouring
    /// TWODEFENDER_POS.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_TIPOFFPOS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TipOffPos");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCHPOINTS_TWODEFENDER_POS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TwoDefender_Pos");
        return 1;
    }

    /// <summary>
    /// Debug and the following literals are pushed afresh on each read; nothing here caches or
    /// alters them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_DEBUG(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Debug");
        return 1;
    }

    /// <summary>
    /// Lower-case playground, and the match_ values below are lower case too, unlike the CamelCase
    /// values around them. Case is part of the string Lua receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_PLAYGROUND(IntPtr L)
    {
        LuaScriptMgr.Push(L, "playground");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_COMMON(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_common");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_SINGLE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_single");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_PVP(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_pvp");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_READY(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_ready");
        return 1;
    }

    /// <summary>
    /// Mixed case inside the value, match_freePractice, while the field name is all capitals with
    /// underscores.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_FREE_PRACTICE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_freePractice");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_MULTIPLY(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_multiply");
        return 1;
    }

    /// <summary>
    /// The field name ends in REFRESHTIME but the value is MassBallRefresh, without Time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MASSBALLREFRESHTIME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "MassBallRefresh");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_MATCH_GUIDE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "match_guide");
        return 1;
    }

    /// <summary>
    /// ConstString and Common below are plain CamelCase literals with no prefix.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_CONSTSTRING(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ConstString");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_COMMON(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Common");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ATTRNAME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AttrName");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ROBOTATTR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RobotAttr");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ROLEBASE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleBase");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_NPC(IntPtr L)
    {
        LuaScriptMgr.Push(L, "NPC");
        return 1;
    }

    /// <summary>
    /// The value NPCmodify carries no TOUR part and ends in lower case. Scripts that need it should
    /// read the field instead of rebuilding it from the name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_TOURNPCMODIFY(IntPtr L)
    {
        LuaScriptMgr.Push(L, "NPCmodify");
        return 1;
    }

    /// <summary>
    /// Lower-case rebound, while the field name says REBOUNDRANGE.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_REBOUNDRANGE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "rebound");
        return 1;
    }

    /// <summary>
    /// The field name spells DAYWARDS; the value spells Awards in full, as QualifyingDayAwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_QUALIFYING_DAYWARDS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "QualifyingDayAwards");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_QUALIFYING_ROBOT(IntPtr L)
    {
        LuaScriptMgr.Push(L, "QualifyingRobot");
        return 1;
    }

    /// <summary>
    /// QUALIFYING_CONSUME pushes QualifyingBuyTimes. The value shares no word with the field name
    /// beyond Qualifying.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_QUALIFYING_CONSUME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "QualifyingBuyTimes");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOODSATTR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoodsAttr");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOODSUSE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoodsUse");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOODSCOMPOSITE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoodsComposite");
        return 1;
    }

    /// <summary>
    /// HEADICONCONFIG pushes HeadIcon, while the next getter, PLAYICONICONCONFIG, pushes
    /// HeadPortrait. The two similar values are easy to swap when editing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_HEADICONCONFIG(IntPtr L)
    {
        LuaScriptMgr.Push(L, "HeadIcon");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_PLAYICONICONCONFIG(IntPtr L)
    {
        LuaScriptMgr.Push(L, "HeadPortrait");
        return 1;
    }

    /// <summary>
    /// ChallengeIcon drops the CONFIG part of the field name, as both head-icon values do.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_CHALLENGEICONCONFIG(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ChallengeIcon");
        return 1;
    }

    /// <summary>
    /// BADGE_ATTRIBUTE shortens to BadgeAttr in the value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_BADGE_ATTRIBUTE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BadgeAttr");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_BADGE_LEVEL(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BadgeLevel");
        return 1;
    }

    /// <summary>
    /// TITLE pushes TitleSystem, a longer string than the field name suggests.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_TITLE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TitleSystem");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_ATTR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillAttr");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_ACTION(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillAction");
        return 1;
    }

    /// <summary>
    /// SKILL_UPGRADE pushes the shortened SkillUp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_UPGRADE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillUp");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_SLOT(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillSlot");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_EFFECTS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillEffects");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SKILL_LEVEL(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SkillLevel");
        return 1;
    }

    /// <summary>
    /// PH_REGAIN pushes PhRegain, with only the first letter of the pair capitalised.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_PH_REGAIN(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PhRegain");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GAME_MODE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GameMode");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_COMBO_BONUS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ComboBonus");
        return 1;
    }

    /// <summary>
    /// SHOOT_SOLUTION, like FUNC and MATCHPOINTS above, pushes string.Empty rather than a name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SHOOT_SOLUTION(IntPtr L)
    {
        LuaScriptMgr.Push(L, string.Empty);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ANIMINFO(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AnimInfo");
        return 1;
    }

    /// <summary>
    /// GOALSHOW pushes GoalShowAttr. The following getters extend the same GoalShow stem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOALSHOW(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoalShowAttr");
        return 1;
    }

    /// <summary>
    /// EXCARD in the field name becomes ExperienceCard in the value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOALSHOWEXCARD(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoalShowExperienceCard");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_GOALSHOWANIM(IntPtr L)
    {
        LuaScriptMgr.Push(L, "GoalShowAnim");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_TRIGGERCONDITION(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TriggerCondition");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_EQUIPMENT(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Equipment");
        return 1;
    }

    /// <summary>
    /// BodyInfoList keeps the LIST suffix of the field name; RoleShape and Fashion after it are
    /// direct CamelCase forms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_BODY_INFO_LIST(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BodyInfoList");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ROLE_SHAPE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleShape");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_FASHION(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Fashion");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_BONE_MAPPING(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BoneMapping");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_FASHIONATTR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "FashionAttr");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_FASHIONDATA(IntPtr L)
    {
        LuaScriptMgr.Push(L, "FashionData");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_SCENE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Scene");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_POSITION_ACTION(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PositionAction");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ROLE_ACTION(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleAction");
        return 1;
    }

    /// <summary>
    /// StealStateRatio and DunkRate after it mirror their field names in CamelCase.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_STEAL_STATE_RATIO(IntPtr L)
    {
        LuaScriptMgr.Push(L, "StealStateRatio");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_DUNK_RATE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "DunkRate");
        return 1;
    }

    /// <summary>
    /// The value is the two capitals AI; AI_NAME below pushes AIName with no underscore.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_AI(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AI");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_AI_NAME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AIName");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ATTR_REDUCE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AttrReduce");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_HEDGING(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Hedging");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_EXPECTED_SCORE_DIFF(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ExpectedScoreDiff");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ATTR_ENHANCE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AttrEnhance");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_CAPACITY_FACTOR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "CapacityFactor");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_TALENT(IntPtr L)
    {
        LuaScriptMgr.Push(L, "Talent");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_KEYSETTING(IntPtr L)
    {
        LuaScriptMgr.Push(L, "KeySetting");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ANIMATIONBLEND(IntPtr L)
    {
        LuaScriptMgr.Push(L, "AnimationBlend");
        return 1;
    }

    /// <summary>
    /// Last of the DIR_XML_ literals before the getters that read CoreConst statics.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_ARTICLE_STRENGTH(IntPtr L)
    {
        LuaScriptMgr.Push(L, "ArticleStrength");
        return 1;
    }

    /// <summary>
    /// Reads the live float from CoreConst on each access, so a value stored by set_OUTLINE_WIDTH,
    /// or by C# code, is what the next Lua read returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OUTLINE_WIDTH(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.OUTLINE_WIDTH);
        return 1;
    }

    /// <summary>
    /// Same live read for OUTLINE_THRESHOLD, which is paired with set_OUTLINE_THRESHOLD and its
    /// float narrowing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OUTLINE_THRESHOLD(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.OUTLINE_THRESHOLD);
        return 1;
    }

    /// <summary>
    /// CONFIG_SWITCH_COLUMN and CONFIG_SWITCH push fixed literals and have no setters, so Lua
    /// cannot change them through this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CONFIG_SWITCH_COLUMN(IntPtr L)
    {
        LuaScriptMgr.Push(L, "switch");
        return 1;
    }

    /// <summary>
    /// A one-character literal. Callers receive it as a string, not a number or nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CONFIG_SWITCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, "#");
        return 1;
    }

    /// <summary>
    /// Reads the int at access time. It pairs with set_PT_2, which truncates the incoming Lua
    /// number before storing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_PT_2(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.PT_2);
        return 1;
    }

    /// <summary>
    /// PT_3 works the same way as PT_2. A value written from Lua as 3.7 reads back here as 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_PT_3(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.PT_3);
        return 1;
    }

    /// <summary>
    /// The six fields whose setters convert to IM.Number are all pushed with PushValue rather than
    /// Push, and so are ANGLE_PER_DIR and CROSS_FADE_LENGTH. A new field of the same type should
    /// follow that pairing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OPEN_SHOOT_CYCLE_RADIUS(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_CYCLE_RADIUS);
        return 1;
    }

    /// <summary>
    /// Live read. Whatever set_OPEN_SHOOT_FAN_RADIUS last stored is what Lua receives here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OPEN_SHOOT_FAN_RADIUS(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_FAN_RADIUS);
        return 1;
    }

    /// <summary>
    /// Live read of the fan angle. A value stored from Lua replaces the C# value for every reader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OPEN_SHOOT_FAN_ANGLE(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_FAN_ANGLE);
        return 1;
    }

    /// <summary>
    /// Pushes the uint through Push. The setter narrows a Lua number to UInt32 before storing it
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ALL_HEDGING_ID(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.ALL_HEDGING_ID);
        return 1;
    }

    /// <summary>
    /// Live read through PushValue, paired with a setter that expects an IM.Number object in slot
    /// 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MATCHED_KEY_BLOCK_RATE_ADJUST(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST);
        return 1;
    }

    /// <summary>
    /// The BACK_TO_BACK getters read CoreConst at each access, so two reads can differ if a setter
    /// ran in between.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BACK_TO_BACK_FAN_ANGLE(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.BACK_TO_BACK_FAN_ANGLE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BACK_TO_BACK_FAN_RADIUS(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.BACK_TO_BACK_FAN_RADIUS);
        return 1;
    }

    /// <summary>
    /// Live read of CHARACTER_SKIN_WIDTH, also writable from Lua through set_CHARACTER_SKIN_WIDTH.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CHARACTER_SKIN_WIDTH(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.CHARACTER_SKIN_WIDTH);
        return 1;
    }

    /// <summary>
    /// Read live through PushValue but registered without a setter, so only C# code can change it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ANGLE_PER_DIR(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.ANGLE_PER_DIR);
        return 1;
    }

    /// <summary>
    /// Pushes the literal 6 and does not read CoreConst. Changing the C# value alone leaves Lua
    /// still seeing 6.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MAX_PLAYER_NUM(IntPtr L)
    {
        LuaScriptMgr.Push(L, 6);
        return 1;
    }

    /// <summary>
    /// Reads the current string, so after set_MIXING_TAG runs, Lua receives the newly stored value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MIXING_TAG(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.MIXING_TAG);
        return 1;
    }

    /// <summary>
    /// Read live through PushValue with no setter registered; like ANGLE_PER_DIR, it changes only
    /// from C#.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CROSS_FADE_LENGTH(IntPtr L)
    {
        LuaScriptMgr.PushValue(L, CoreConst.CROSS_FADE_LENGTH);
        return 1;
    }

    /// <summary>
    /// Reads the bool live. set_IsAppraisalServer can flip it from Lua, and C# code reading
    /// CoreConst then sees the change.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsAppraisalServer(IntPtr L)
    {
        LuaScriptMgr.Push(L, CoreConst.IsAppraisalServer);
        return 1;
    }

    /// <summary>
    /// DrillAddClass and DrillClassMax follow the CamelCase style of the DIR_XML_ values above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_DRILLADDCLASS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "DrillAddClass");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_DRILLCLASSMAX(IntPtr L)
    {
        LuaScriptMgr.Push(L, "DrillClassMax");
        return 1;
    }

    /// <summary>
    /// The DIR_TXT_ fields from here on push names of the same shape as the DIR_XML_ ones, and the
    /// prefix does not change the form of the value. PROMOTIONMATCH gives PromotedMatch, with
    /// Promoted in place of PROMOTION.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_PROMOTIONMATCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PromotedMatch");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_PROMOTIONROLELIB(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PromotedRoleLib");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_PROMOTIONROLEINFO(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PromotedRoleInfo");
        return 1;
    }

    /// <summary>
    /// PROMOTIONSKILLLIB pushes PromotedSkill, dropping the Lib that PROMOTIONROLELIB keeps.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_PROMOTIONSKILLLIB(IntPtr L)
    {
        LuaScriptMgr.Push(L, "PromotedSkill");
        return 1;
    }

    /// <summary>
    /// The field name is spelled DISCOUNTICKET, but the value is DiscountTicket with a double t.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_DISCOUNTICKET(IntPtr L)
    {
        LuaScriptMgr.Push(L, "DiscountTicket");
        return 1;
    }

    /// <summary>
    /// CAREER_HALL pushes RoleHall, and CAREER_CONSUME below pushes RoleHallConsume, so the values
    /// use Role where the names say CAREER.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_CAREER_HALL(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleHall");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_CAREER_CONSUME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleHallConsume");
        return 1;
    }

    /// <summary>
    /// TalkMatch is a plain literal pushed on each read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_XML_TALK_MATCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TalkMatch");
        return 1;
    }

    /// <summary>
    /// MonthCard and IntimacyScore below are direct CamelCase forms of their field names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_MONTHCARD(IntPtr L)
    {
        LuaScriptMgr.Push(L, "MonthCard");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_INTIMACYSCORE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "IntimacyScore");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_TRIALSTORE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "TrialStore");
        return 1;
    }

    /// <summary>
    /// The three BATTLEPASS values share the BattlePass stem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_BATTLEPASS(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BattlePass");
        return 1;
    }

    /// <summary>
    /// The value BattlePasslevelAwards has a lower-case l in level; match it exactly as written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_BATTLEPASSLEVELAWARD(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BattlePasslevelAwards");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_BATTLEPASSFUNCTIONAWARD(IntPtr L)
    {
        LuaScriptMgr.Push(L, "BattlePassFunctionAwards");
        return 1;
    }

    /// <summary>
    /// MINMUNDRAW pushes LuckyLotteryPoolAward, and MINMUNDRAWCONSUME below pushes
    /// LuckyLotteryPoolConsume; the values share no word with the field names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_MINMUNDRAW(IntPtr L)
    {
        LuaScriptMgr.Push(L, "LuckyLotteryPoolAward");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_MINMUNDRAWCONSUME(IntPtr L)
    {
        LuaScriptMgr.Push(L, "LuckyLotteryPoolConsume");
        return 1;
    }

    /// <summary>
    /// LUCKLOTTERY pushes LuckyLottery, with a y the field name lacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_LUCKLOTTERY(IntPtr L)
    {
        LuaScriptMgr.Push(L, "LuckyLottery");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_ROLEHONOR(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleHonor");
        return 1;
    }

    /// <summary>
    /// The field name says DATETYPE but the value is RoleHonorDataType, with Data rather than Date.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DIR_TXT_ROLEHONORDATETYPE(IntPtr L)
    {
        LuaScriptMgr.Push(L, "RoleHonorDataType");
        return 1;
    }

    /// <summary>
    /// Setters read the new value from stack slot 3 only, leaving slots 1 and 2 unread, and return
    /// 0 because they push nothing. The double from GetNumber is narrowed to float, so 0.1 is
    /// stored as the nearest float, about 0.100000001.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OUTLINE_WIDTH(IntPtr L)
    {
        CoreConst.OUTLINE_WIDTH = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OUTLINE_THRESHOLD(IntPtr L)
    {
        // Same narrowing as OUTLINE_WIDTH. A Lua value beyond float range, such as 1e40, is stored
        // as positive infinity.
        CoreConst.OUTLINE_THRESHOLD = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_PT_2(IntPtr L)
    {
        // The cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2. In an unchecked
        // context, a value outside int range, or NaN, gives an unspecified int rather than an
        // exception.
        CoreConst.PT_2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_PT_3(IntPtr L)
    {
        // Same conversion rule as set_PT_2. With 3.5 from Lua the stored value is 3.
        CoreConst.PT_3 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OPEN_SHOOT_CYCLE_RADIUS(IntPtr L)
    {
        // GetNetObject fetches slot 3 as an IM.Number object. The explicit cast throws
        // InvalidCastException if it hands back a non-null object of another type. The stored
        // value replaces CoreConst's field for every later reader, C# or Lua.
        CoreConst.OPEN_SHOOT_CYCLE_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OPEN_SHOOT_FAN_RADIUS(IntPtr L)
    {
        // Uses the same conversion as the cycle-radius setter; only the target field differs.
        CoreConst.OPEN_SHOOT_FAN_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_OPEN_SHOOT_FAN_ANGLE(IntPtr L)
    {
        // Same fetch and cast. get_OPEN_SHOOT_FAN_ANGLE returns this value on its next call.
        CoreConst.OPEN_SHOOT_FAN_ANGLE = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ALL_HEDGING_ID(IntPtr L)
    {
        // Converts a double to UInt32, so 7.8 stores 7 and -0.5 stores 0. A value of -1 or less,
        // or one above 4294967295, gives an unspecified uint in an unchecked context rather than
        // an exception.
        CoreConst.ALL_HEDGING_ID = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MATCHED_KEY_BLOCK_RATE_ADJUST(IntPtr L)
    {
        // Expects an IM.Number object in slot 3, not a plain Lua number as the float and int
        // setters do.
        CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BACK_TO_BACK_FAN_ANGLE(IntPtr L)
    {
        // Same fetch and cast as the other IM.Number setters, targeting BACK_TO_BACK_FAN_ANGLE.
        CoreConst.BACK_TO_BACK_FAN_ANGLE = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BACK_TO_BACK_FAN_RADIUS(IntPtr L)
    {
        // Stores into BACK_TO_BACK_FAN_RADIUS, which get_BACK_TO_BACK_FAN_RADIUS reads live.
        CoreConst.BACK_TO_BACK_FAN_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CHARACTER_SKIN_WIDTH(IntPtr L)
    {
        // The last IM.Number setter. Its value is seen by get_CHARACTER_SKIN_WIDTH and by any C#
        // reader of CoreConst.
        CoreConst.CHARACTER_SKIN_WIDTH = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MIXING_TAG(IntPtr L)
    {
        // Stores whatever GetString returns for slot 3 into CoreConst.MIXING_TAG, and
        // get_MIXING_TAG returns that string on later reads.
        CoreConst.MIXING_TAG = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsAppraisalServer(IntPtr L)
    {
        // GetBoolean converts slot 3 to a bool, which is stored directly; get_IsAppraisalServer
        // reads it back live.
        CoreConst.IsAppraisalServer = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }
}
