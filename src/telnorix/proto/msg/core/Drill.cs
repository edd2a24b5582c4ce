// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    /// <summary>
    /// A core class with plain public fields and no serializer attributes. Its list starts empty
    /// rather than null, so code can add values without a null check.
    /// </summary>
    public class ClassList
    {
        public List<uint> prop_value = new List<uint>();
    }

    public class VocationList
    {
        public uint cur_class;
        public uint cur_use_point;
        public string vocation_name = "";
        public List<ClassList> class_info = new List<ClassList>();
    }

    /// <summary>
    /// vocation_list begins empty, so a DrillInfo built with new has no vocations until some are
    /// added.
    /// </summary>
    public class DrillInfo
    {
        public List<VocationList> vocation_list = new List<VocationList>();
    }

    public class VocationCurClass
    {
        public List<uint> classs = new List<uint>();
    }

    public class GetDrillInfoReq
    {
        public string acc_id = "";
    }

    public class GetDrillInfoResp
    {
        /// <summary>
        /// drill_info has no initializer, unlike the lists, so a fresh GetDrillInfoResp holds null
        /// here until a caller sets it.
        /// </summary>
        public DrillInfo drill_info;
        public uint plus_drill_point;
    }

    public class AddPropLevelReq
    {
        /// <summary>
        /// The index fields are bare uints; nothing in this class checks them against any list's
        /// length.
        /// </summary>
        public uint vocation_index;
        public uint prop_index;
        public uint num;
    }

    public class AddPropLevelResp
    {
        public uint result;
        public uint plus_drill_point;
        public uint prop_index;
        public uint prop_level;
        public uint vocation_index;
    }

    public class AddClassReq
    {
        public uint vocation_index;
    }

    public class AddClassResp
    {
        public uint result;
        public uint vocation_index;
        public uint cur_class;
        public uint plus_drill_point;
    }

    public class ResetDrillPointReq
    {
        public uint vocation_index;
    }

    public class ResetDrillPointResp
    {
        public uint result;
        public uint return_point;
        public uint plus_drill_point;
        public uint vocation_index;
    }
}
