/*
 * Holds one role's configuration as public fields with no logic of its own. Every reference field,
 * including each list, dictionary and array, starts out null until something assigns it, and
 * RoleBaseDataWrap exposes each field to Lua as a readable and replaceable property.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class RoleBaseData
{
    public int id ;
    public int display;
    public int bias;
    public int position;
    public string normal_fashion;
    public string icon;
    public string icon_bust;
    public string icon_bg;
    public int shape;
    public string name;
    public string intro;
    public string specialityInfo;
    public int gender;
    public int bodyType;
    public int init_star;
    public int authorised;
    public int talent;
    /// <summary>
    /// When set from Lua, set_startTime truncates any fraction as it casts the incoming number to
    /// long.
    /// </summary>
    public long startTime;
    public IM.Number talent_value;

    public List<UInt32> training_slots;
    public List<UInt32> training_skill_all;
    public List<UInt32> hiding_skills;
    public List<UInt32> training_skill_show;
    public List<int> special_skills;
    public UInt32 special_skill;
    public UInt32 special_attr;

    public Dictionary<UInt32, UInt32> recruit_consume;
    /// <summary>
    /// Stored beside recruit_consume as a separate value; nothing here keeps the two in step.
    /// </summary>
    public string recruit_consume_string;
    public UInt32 recruit_output_id;
    public UInt32 recruit_output_value;

    public string access_way;
    public string goodAt;
    public string display_effect;
    public string[] goal_pose;

    public IM.Number[] open_shoot_rate;
    public List<string> player_sound;

    public List<KeyValuePair<string, List<string>>> displayAnimation;    // 演示动画 <动画名, <动画参数>>
    public List<KeyValuePair<string, List<string>>> mvpAnimation;        // 荣誉时刻，以 displayAnimation 结构传入 (动画名可为空字符串，动画参数1个)
    public Dictionary<UInt32, UInt32> attrs;                  // 五维属性
    /// <summary>
    /// Keyed by string, unlike attrs, which uses numeric keys.
    /// </summary>
    public Dictionary<string, UInt32> attrs_symbol;           // new five attr
    /// <summary>
    /// 赛事动态声音 id
    /// </summary>
    public List<UInt32> match_msg_ids;

    public string ShareAtlas;
    public string SharePic;

    // 武器熟练度
    public int proficiency;
    // 开放测评
    public UInt32 open_appraisal;

    // 策略链接
    public string StrategyLink;

    // 大厅中『球员模型缩放比例系数』
    public float scale_in_hall;

}
