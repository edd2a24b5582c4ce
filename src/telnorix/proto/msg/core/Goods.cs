// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    public class FashionSlotProto
    {
        public uint id;
        public string fashion_uuid = "";
        public uint goods_id;
    }

    /// <summary>
    /// Inside telnorix.proto.msg.core this name resolves to this class before the same-named
    /// contract in telnorix.proto.msg. Core code such as RoleInfoCore therefore gets these plain
    /// fields, not the serializer type.
    /// </summary>
    public class GoalShowSlotProto
    {
        public uint id;
        public string goal_show_uuid = "";
        public uint goal_show_id;
    }

    public class SkillSlotProto
    {
        public uint id;
        public uint is_unlock;
        public string skill_uuid = "";
        public uint skill_id;
        public uint skill_level;
    }

    public enum GoodsCategory
    {
        GC_NONE = 0,
        GC_RESOURCE = 1,
        GC_SKILL = 2,
        GC_FAVORITE = 3,
        GC_CONSUME = 4,
        GC_EQUIPMENT = 5,
        GC_FASHION = 6,
        GC_EXERCISE = 7,
        GC_MATERIAL = 8,
        GC_ROLE = 9,
        GC_BADGE = 10,
        GC_ICONFRAME = 11,
        GC_GOAL_SHOW = 12,
        GC_TROPHY = 13,
        /// <summary>
        /// Values jump from GC_TROPHY (13) to GC_ICON (17), and GC_TOTAL is 20. GC_TOTAL is
        /// therefore not a count of the members, and 14 to 16, 18 and 19 have no name.
        /// </summary>
        GC_ICON = 17,
        GC_TOTAL = 20,
    }

    public enum GoodsSubCategory
    {
        GSC_NONE = 0,
        GSC_1 = 1,
        GSC_2 = 2,
        GSC_3 = 3,
        GSC_4 = 4,
        GSC_5 = 5,
        GSC_6 = 6,
        GSC_7 = 7,
        GSC_BADGE_PAINT = 8,
        GSC_9 = 9,
        GSC_10 = 10,
        GSC_11 = 11,
        /// <summary>
        /// GSC_TOTAL is 100, far past the highest named sub-category, 11.
        /// </summary>
        GSC_TOTAL = 100,
    }

    public enum GoodsQuality
    {
        GQ_NONE = 0,
        GQ_WHITE = 1,
        GQ_GREEN = 2,
        GQ_BLUE = 3,
        GQ_PURPEL = 4,
        GQ_GOLDEN = 5,
    }

    /// <summary>
    /// Carries the same twelve fields as the wire contract, as public fields; fashion_attr_id can
    /// be reassigned here because it is not readonly.
    /// </summary>
    public class GoodsProto
    {
        public string uuid = "";
        public uint id;
        public GoodsCategory category;
        public uint num;
        public uint level;
        public GoodsQuality quality;
        public uint is_equip;
        public uint time_left;
        public uint is_used;
        public uint exp;
        public List<uint> fashion_attr_id = new List<uint>();
        public uint time_start;
    }
}
