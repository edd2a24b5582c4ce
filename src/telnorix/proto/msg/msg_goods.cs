/*
 * Defines four protobuf-net enums describing goods: the main category, a subcategory, the kind of
 * inventory change and a quality tier. Each member's integer Value is what is serialized, so the
 * numbers rather than the names must stay fixed for both sides to agree. The category and
 * subcategory enums each end in a TOTAL member set well above their last real value. Their ranges
 * also leave some numbers without a name.
 */
namespace telnorix.proto.msg
{
    [ProtoBuf.ProtoContract(Name=@"GoodsCategory")]
    public enum GoodsCategory
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GC_NONE", Value=0)]
        GC_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_RESOURCE", Value=1)]
        GC_RESOURCE = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_SKILL", Value=2)]
        GC_SKILL = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_FAVORITE", Value=3)]
        GC_FAVORITE = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_CONSUME", Value=4)]
        GC_CONSUME = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_EQUIPMENT", Value=5)]
        GC_EQUIPMENT = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_FASHION", Value=6)]
        GC_FASHION = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_EXERCISE", Value=7)]
        GC_EXERCISE = 7,
        [ProtoBuf.ProtoEnum(Name=@"GC_MATERIAL", Value=8)]
        GC_MATERIAL = 8,
        [ProtoBuf.ProtoEnum(Name=@"GC_ROLE", Value=9)]
       GC_ROLE = 9,
        [ProtoBuf.ProtoEnum(Name=@"GC_BADGE", Value=10)]
       GC_BADGE = 10,
        [ProtoBuf.ProtoEnum(Name=@"GC_ICONFRAME", Value=11)]
       GC_ICONFRAME = 11,
        [ProtoBuf.ProtoEnum(Name=@"GC_GOAL_SHOW", Value=12)]
       GC_GOAL_SHOW = 12,
        [ProtoBuf.ProtoEnum(Name=@"GC_TROPHY", Value=13)]
       GC_TROPHY = 13,
            
        /// <summary>
        /// GC_ICON jumps to 17, leaving 14 to 16 unnamed. GC_TOTAL is 20, so 18 and 19 are unnamed
        /// too, and values in those gaps have no named member.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"GC_ICON", Value=17)]
        GC_ICON = 17,
            
        [ProtoBuf.ProtoEnum(Name=@"GC_TOTAL", Value=20)]
       GC_TOTAL = 20
    }
    
        [ProtoBuf.ProtoContract(Name=@"GoodsSubCategory")]
    public enum GoodsSubCategory
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_NONE", Value=0)]
        GSC_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_1", Value=1)]
        GSC_1 = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_2", Value=2)]
        GSC_2 = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_3", Value=3)]
        GSC_3 = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_4", Value=4)]
        GSC_4 = 4,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_5", Value=5)]
        GSC_5 = 5,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_6", Value=6)]
        GSC_6 = 6,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_7", Value=7)]
        GSC_7 = 7,
            
        /// <summary>
        /// GSC_BADGE_PAINT takes value 8 in the otherwise numbered GSC_n run, so there is no GSC_8
        /// name.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"GSC_BADGE_PAINT", Value=8)]
        GSC_BADGE_PAINT = 8,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_9", Value=9)]
        GSC_9 = 9,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_10", Value=10)]
        GSC_10 = 10,
            
        [ProtoBuf.ProtoEnum(Name=@"GSC_11", Value=11)]
        GSC_11 = 11,

        /// <summary>
        /// GSC_TOTAL is 100, well beyond GSC_11, so its value is not the number of subcategories.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name=@"GSC_TOTAL", Value=100)]
        GSC_TOTAL = 100
    }
    
        /// <summary>
        /// Inventory change kinds run 1 to 3 with no zero member, so default(GoodsUpdateType) is an
        /// unnamed value.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"GoodsUpdateType")]
    public enum GoodsUpdateType
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GUT_NEW", Value=1)]
        GUT_NEW = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"GUT_UPDATE", Value=2)]
        GUT_UPDATE = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GUT_DELETE", Value=3)]
       GUT_DELETE = 3
    }
    
        /// <summary>
        /// Quality tiers rise from GQ_NONE at 0 to GQ_GOLDEN at 5, with the numeric order matching
        /// the listed order.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"GoodsQuality")]
    public enum GoodsQuality
    {
            
        [ProtoBuf.ProtoEnum(Name=@"GQ_NONE", Value=0)]
        GQ_NONE = 0,
            
        [ProtoBuf.ProtoEnum(Name=@"GQ_WHITE", Value=1)]
        GQ_WHITE = 1,
            
        [ProtoBuf.ProtoEnum(Name=@"GQ_GREEN", Value=2)]
        GQ_GREEN = 2,
            
        [ProtoBuf.ProtoEnum(Name=@"GQ_BLUE", Value=3)]
        GQ_BLUE = 3,
            
        [ProtoBuf.ProtoEnum(Name=@"GQ_PURPEL", Value=4)]
        GQ_PURPEL = 4,

        [ProtoBuf.ProtoEnum(Name=@"GQ_GOLDEN", Value=5)]
        GQ_GOLDEN = 5
    }
}
