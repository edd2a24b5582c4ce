/*
 * Resource placement and kind enums for GameCore; each EResType value carries a Description label.
 */
using GameCore;
using System.ComponentModel;

namespace GameCore
{
    public enum EResPos
    {
        /// <summary>
        /// Auto is zero, so an unset EResPos falls to Auto.
        /// </summary>
        Auto = 0,
        Local,
        Streaming,
        Persistent
    }

    public enum EResType
    {
        [Description("模型")]
        Model = 0,
        [Description("特效")]
        Effect,
        [Description("角色")]
        Character,
        [Description("声音")]
        Audio,
        [Description("场景")]
        Scene,
        [Description("地表")]
        Map,
        [Description("材质")]
        Material,
    }
}
