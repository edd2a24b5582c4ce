/*
 * Exposes RoleBaseData to Lua as a library named "RoleBaseData", with a New constructor,
 * GetClassType and one property per public field. Register must run on a Lua state before scripts
 * use that name, and it hands the method and field tables to LuaScriptMgr.RegisterLib. Every
 * accessor receives the instance at stack slot 1 and resolves it through GetTarget. Getters push
 * one value and return 1; setters read the new value from slot 3 and return 0. A new field on
 * RoleBaseData becomes visible to Lua only once it has a LuaField entry plus its own getter and
 * setter here.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class RoleBaseDataWrap
{
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(RoleBaseData);

    /// <summary>
    /// Builds the method table and the field table, then registers both in one RegisterLib call;
    /// nothing is registered with Lua before that last step.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Maps Lua-callable names to callbacks; "New" is how scripts create an instance through
        // this binding.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateRoleBaseData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs the Lua key with its getter and setter. The key string must match what
        // scripts index. The member string passed to GetTarget inside each accessor is used only
        // in error messages.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("id", get_id, set_id),
            new LuaField("display", get_display, set_display),
            new LuaField("bias", get_bias, set_bias),
            new LuaField("position", get_position, set_position),
            new LuaField("normal_fashion", get_normal_fashion, set_normal_fashion),
            new LuaField("icon", get_icon, set_icon),
            new LuaField("icon_bust", get_icon_bust, set_icon_bust),
            new LuaField("icon_bg", get_icon_bg, set_icon_bg),
            new LuaField("shape", get_shape, set_shape),
            new LuaField("name", get_name, set_name),
            new LuaField("intro", get_intro, set_intro),
            new LuaField("specialityInfo", get_specialityInfo, set_specialityInfo),
            new LuaField("gender", get_gender, set_gender),
            new LuaField("bodyType", get_bodyType, set_bodyType),
            new LuaField("init_star", get_init_star, set_init_star),
            new LuaField("authorised", get_authorised, set_authorised),
            new LuaField("talent", get_talent, set_talent),
            new LuaField("startTime", get_startTime, set_startTime),
            new LuaField("talent_value", get_talent_value, set_talent_value),
            new LuaField("training_slots", get_training_slots, set_training_slots),
            new LuaField("training_skill_all", get_training_skill_all, set_training_skill_all),
            new LuaField("hiding_skills", get_hiding_skills, set_hiding_skills),
            new LuaField("training_skill_show", get_training_skill_show, set_training_skill_show),
            new LuaField("special_skills", get_special_skills, set_special_skills),
            new LuaField("special_skill", get_special_skill, set_special_skill),
            new LuaField("special_attr", get_special_attr, set_special_attr),
            new LuaField("recruit_consume", get_recruit_consume, set_recruit_consume),
            new LuaField("recruit_consume_string", get_recruit_consume_string, set_recruit_consume_string),
            new LuaField("recruit_output_id", get_recruit_output_id, set_recruit_output_id),
            new LuaField("recruit_output_value", get_recruit_output_value, set_recruit_output_value),
            new LuaField("access_way", get_access_way, set_access_way),
            new LuaField("goodAt", get_goodAt, set_goodAt),
            new LuaField("display_effect", get_display_effect, set_display_effect),
            new LuaField("goal_pose", get_goal_pose, set_goal_pose),
            new LuaField("open_shoot_rate", get_open_shoot_rate, set_open_shoot_rate),
            new LuaField("player_sound", get_player_sound, set_player_sound),
            new LuaField("displayAnimation", get_displayAnimation, set_displayAnimation),
            new LuaField("mvpAnimation", get_mvpAnimation, set_mvpAnimation),
            new LuaField("attrs", get_attrs, set_attrs),
            new LuaField("attrs_symbol", get_attrs_symbol, set_attrs_symbol),
            new LuaField("match_msg_ids", get_match_msg_ids, set_match_msg_ids),
            new LuaField("ShareAtlas", get_ShareAtlas, set_ShareAtlas),
            new LuaField("SharePic", get_SharePic, set_SharePic),
            new LuaField("proficiency", get_proficiency, set_proficiency),
            new LuaField("open_appraisal", get_open_appraisal, set_open_appraisal),
            new LuaField("StrategyLink", get_StrategyLink, set_StrategyLink),
            new LuaField("scale_in_hall", get_scale_in_hall, set_scale_in_hall),
        };

        LuaScriptMgr.RegisterLib(L, "RoleBaseData", typeof(RoleBaseData), methods, fields, typeof(object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateRoleBaseData(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which for this call is the argument
        // count.
        int count = LuaDLL.lua_gettop(L);

        // Only a bare New() is accepted. RoleBaseData.New() has count 0 and returns one fresh
        // instance, while RoleBaseData.New(5) has count 1 and falls through to the error.
        if (count == 0)
        {
            // The new instance holds defaults: zero for the numeric fields and null for the
            // strings, lists, dictionaries and arrays.
            RoleBaseData obj = new RoleBaseData();
            LuaScriptMgr.PushObject(L, obj);
            // Returning 1 tells Lua that one result, the pushed instance, is on the stack.
            return 1;
        }

        // Raises a Lua error with this message back to the script that called New with arguments.
        LuaDLL.luaL_error(L, "invalid arguments to method: RoleBaseData.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Ignores any arguments and pushes the cached Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    // Resolves the instance at stack slot 1 and raises a Lua error when it is missing.
    static RoleBaseData GetTarget(IntPtr L, string member)
    {
        // The cast needs slot 1 to hold a RoleBaseData or nothing. A different C# object there
        // makes the cast throw InvalidCastException before either Lua error below is reached.
        RoleBaseData obj = (RoleBaseData)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            // The Lua type picks the message: a table in slot 1 is reported as an unknown member,
            // and anything else is reported as indexing a nil value.
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        // Every getter and setter dereferences this result at once, so the null branch above is
        // the only check they get.
        return obj;
    }

    /// <summary>
    /// Every get_ method follows this pattern: resolve the instance, push the field through the
    /// Push overload that matches its C# type, and return 1 for one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "id").id);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_display(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "display").display);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bias(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "bias").bias);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_position(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "position").position);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_normal_fashion(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "normal_fashion").normal_fashion);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_icon(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "icon").icon);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_icon_bust(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "icon_bust").icon_bust);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_icon_bg(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "icon_bg").icon_bg);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_shape(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "shape").shape);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_name(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "name").name);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_intro(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "intro").intro);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_specialityInfo(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "specialityInfo").specialityInfo);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_gender(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "gender").gender);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bodyType(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "bodyType").bodyType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_init_star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "init_star").init_star);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_authorised(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "authorised").authorised);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_talent(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "talent").talent);
        return 1;
    }

    /// <summary>
    /// The long field goes through the Push overload for long; set_startTime brings it back through
    /// GetNumber and a cast to long.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_startTime(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "startTime").startTime);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_talent_value(IntPtr L)
    {
        // The field is widened to object and handed to PushValue instead of a typed Push overload.
        object value = GetTarget(L, "talent_value").talent_value;
        LuaScriptMgr.PushValue(L, value);
        return 1;
    }

    /// <summary>
    /// Collection fields go through PushObject rather than Push. A list that was never assigned is
    /// handed to PushObject as null.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_training_slots(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "training_slots").training_slots);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_training_skill_all(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "training_skill_all").training_skill_all);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_hiding_skills(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "hiding_skills").hiding_skills);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_training_skill_show(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "training_skill_show").training_skill_show);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_special_skills(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "special_skills").special_skills);
        return 1;
    }

    /// <summary>
    /// UInt32 fields use Push like the int fields; only the collection, array and IM.Number fields
    /// take other routes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_special_skill(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "special_skill").special_skill);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_special_attr(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "special_attr").special_attr);
        return 1;
    }

    /// <summary>
    /// Hands recruit_consume to PushObject as it currently stands, which is null if it was never
    /// assigned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_recruit_consume(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "recruit_consume").recruit_consume);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_recruit_consume_string(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "recruit_consume_string").recruit_consume_string);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_recruit_output_id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "recruit_output_id").recruit_output_id);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_recruit_output_value(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "recruit_output_value").recruit_output_value);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_access_way(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "access_way").access_way);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_goodAt(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "goodAt").goodAt);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_display_effect(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "display_effect").display_effect);
        return 1;
    }

    /// <summary>
    /// Arrays use PushArray rather than PushObject; goal_pose is a string array.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_goal_pose(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetTarget(L, "goal_pose").goal_pose);
        return 1;
    }

    /// <summary>
    /// This is the same PushArray route, used for the IM.Number array, the only array field here
    /// whose elements are not strings.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_open_shoot_rate(IntPtr L)
    {
        LuaScriptMgr.PushArray(L, GetTarget(L, "open_shoot_rate").open_shoot_rate);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_player_sound(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "player_sound").player_sound);
        return 1;
    }

    /// <summary>
    /// Each displayAnimation entry is a name paired with a parameter list, and the whole list is
    /// passed to PushObject in one call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_displayAnimation(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "displayAnimation").displayAnimation);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mvpAnimation(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "mvpAnimation").mvpAnimation);
        return 1;
    }

    /// <summary>
    /// attrs and attrs_symbol have separate getters, and nothing here links their contents.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_attrs(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "attrs").attrs);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_attrs_symbol(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "attrs_symbol").attrs_symbol);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_match_msg_ids(IntPtr L)
    {
        LuaScriptMgr.PushObject(L, GetTarget(L, "match_msg_ids").match_msg_ids);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ShareAtlas(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "ShareAtlas").ShareAtlas);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SharePic(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "SharePic").SharePic);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_proficiency(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "proficiency").proficiency);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_open_appraisal(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "open_appraisal").open_appraisal);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StrategyLink(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "StrategyLink").StrategyLink);
        return 1;
    }

    /// <summary>
    /// The float field uses the float Push overload; set_scale_in_hall narrows the incoming number
    /// back to float.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_scale_in_hall(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetTarget(L, "scale_in_hall").scale_in_hall);
        return 1;
    }

    /// <summary>
    /// Every set_ method follows this pattern: resolve the instance from slot 1, read the assigned
    /// value from slot 3 (after the instance and the key), store it, and return 0 because no result
    /// goes back to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "id");
        // The cast to int drops any fraction toward zero, so 3.7 stores 3 and -2.5 stores -2.
        obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_display(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "display");
        obj.display = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_bias(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "bias");
        obj.bias = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_position(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "position");
        obj.position = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_normal_fashion(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "normal_fashion");
        // String fields take the value through GetString with no cast.
        obj.normal_fashion = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_icon(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "icon");
        obj.icon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_icon_bust(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "icon_bust");
        obj.icon_bust = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_icon_bg(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "icon_bg");
        obj.icon_bg = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_shape(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "shape");
        obj.shape = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_name(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "name");
        // Like every setter, this replaces the field outright, and the previous string is not
        // kept.
        obj.name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_intro(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "intro");
        obj.intro = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_specialityInfo(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "specialityInfo");
        obj.specialityInfo = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_gender(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "gender");
        obj.gender = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_bodyType(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "bodyType");
        obj.bodyType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_init_star(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "init_star");
        obj.init_star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_authorised(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "authorised");
        obj.authorised = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_talent(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "talent");
        // Truncated to int in the same way as id.
        obj.talent = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_startTime(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "startTime");
        // Casting to long truncates the same way, and a whole-number time passes through
        // unchanged.
        obj.startTime = (long)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_talent_value(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "talent_value");
        // IM.Number values come through GetNetObject with the expected type named, then are cast;
        // no GetNumber conversion is involved, unlike the plain numeric fields.
        obj.talent_value = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_training_slots(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "training_slots");
        // The list reference is replaced as a whole. Assigning here does not merge with the
        // previous contents of training_slots.
        obj.training_slots = (List<UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_training_skill_all(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "training_skill_all");
        obj.training_skill_all = (List<UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_hiding_skills(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "hiding_skills");
        obj.hiding_skills = (List<UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_training_skill_show(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "training_skill_show");
        obj.training_skill_show = (List<UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_special_skills(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "special_skills");
        // special_skills is a List<int>, unlike the UInt32 lists around it, so the type named here
        // and the cast both use List<int> to match the field.
        obj.special_skills = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_special_skill(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "special_skill");
        // The number is cast to UInt32, which drops any fraction: 12.9 stores 12.
        obj.special_skill = (UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_special_attr(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "special_attr");
        obj.special_attr = (UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recruit_consume(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "recruit_consume");
        // Replaces the whole recruit_consume dictionary and leaves recruit_consume_string
        // untouched.
        obj.recruit_consume = (Dictionary<UInt32, UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<UInt32, UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recruit_consume_string(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "recruit_consume_string");
        obj.recruit_consume_string = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recruit_output_id(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "recruit_output_id");
        // Cast to UInt32 like special_skill, with fractions dropped.
        obj.recruit_output_id = (UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recruit_output_value(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "recruit_output_value");
        obj.recruit_output_value = (UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_access_way(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "access_way");
        obj.access_way = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_goodAt(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "goodAt");
        obj.goodAt = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_display_effect(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "display_effect");
        obj.display_effect = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_goal_pose(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "goal_pose");
        // GetArrayString reads the string array from slot 3 and is the counterpart of PushArray in
        // get_goal_pose.
        obj.goal_pose = LuaScriptMgr.GetArrayString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_open_shoot_rate(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "open_shoot_rate");
        // GetArrayObject, with IM.Number as the element type, produces the array stored in
        // open_shoot_rate.
        obj.open_shoot_rate = LuaScriptMgr.GetArrayObject<IM.Number>(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_player_sound(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "player_sound");
        // The list of strings is replaced as a whole, like the other list fields.
        obj.player_sound = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_displayAnimation(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "displayAnimation");
        // The full generic type appears both as the GetNetObject argument and in the cast, and
        // both must match the field's declared type.
        obj.displayAnimation = (List<KeyValuePair<string, List<string>>>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<KeyValuePair<string, List<string>>>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mvpAnimation(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "mvpAnimation");
        // Has the same type as displayAnimation, but mvpAnimation is set independently of it.
        obj.mvpAnimation = (List<KeyValuePair<string, List<string>>>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<KeyValuePair<string, List<string>>>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_attrs(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "attrs");
        obj.attrs = (Dictionary<UInt32, UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<UInt32, UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_attrs_symbol(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "attrs_symbol");
        // Because this dictionary is keyed by string, this setter names Dictionary<string,
        // UInt32>, while set_attrs names Dictionary<UInt32, UInt32>.
        obj.attrs_symbol = (Dictionary<string, UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<string, UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_match_msg_ids(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "match_msg_ids");
        // Replaces the whole list of ids in one assignment.
        obj.match_msg_ids = (List<UInt32>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<UInt32>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ShareAtlas(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "ShareAtlas");
        obj.ShareAtlas = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_SharePic(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "SharePic");
        obj.SharePic = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_proficiency(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "proficiency");
        // Truncated toward zero like the other int fields, so 4.9 stores 4.
        obj.proficiency = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_open_appraisal(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "open_appraisal");
        // Cast to UInt32 like the other unsigned fields.
        obj.open_appraisal = (UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_StrategyLink(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "StrategyLink");
        obj.StrategyLink = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_scale_in_hall(IntPtr L)
    {
        RoleBaseData obj = GetTarget(L, "scale_in_hall");
        // The number from slot 3 is narrowed to float, so digits beyond float precision are
        // rounded away: 1.23456789 is stored as about 1.2345679.
        obj.scale_in_hall = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
