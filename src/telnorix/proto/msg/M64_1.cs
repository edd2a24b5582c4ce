/*
 * Defines the protobuf-net message contracts for task lists, task and achievement award claims,
 * daily task retrieval, level awards and tattoo slots, each class mapping its properties to fixed
 * wire field numbers through ProtoMember. TaskInfoResp gathers TaskData and UnclaimedInfo lists,
 * TaskData nests ConditionInfo entries, NotifyTaskFinish embeds a single TaskData, and the two
 * retrieval messages hold RetriveTask lists. Several responses carry KeyValueData lists. Every
 * class implements IExtensible and keeps its own store for fields it does not recognise. Instances
 * share no state with one another.
 */
namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskData")]
    public partial class TaskData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates an instance through this parameterless constructor and then assigns
        /// each member as its tag is read, so field initializers run first and stream values
        /// overwrite them.
        /// </summary>
        public TaskData() {}
    
        /// <summary>
        /// No initializer, so the field starts at 0; because the member is required, that 0 is
        /// still written on every serialize.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Tag 1 is this field's identity on the wire. Readers match by number, not by name, so
        /// changing the number breaks compatibility with peers, while renaming the property does
        /// not. TwosComplement on a uint gives a plain varint: 300 becomes the two bytes 0xAC 0x02,
        /// and the largest value, 4294967295, takes five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }
    
        private uint _type;
        /// <summary>
        /// Required like id, so every serialized TaskData carries type and state whatever their
        /// values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
    
        /// <summary>
        /// The class accepts any uint here and does not restrict state to a set of values.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
          get { return _state; }
          set { _state = value; }
        }
    
        /// <summary>
        /// Optional with a default of 0. protobuf-net leaves the field out when it equals 0, and a
        /// reader keeps 0 when the tag is absent, so after a round trip an explicit 0 and a missing
        /// value look the same.
        /// </summary>
        private uint _awarded = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="awarded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awarded
        {
          get { return _awarded; }
          set { _awarded = value; }
        }
    
        /// <summary>
        /// Read-only and created with the object, so cond_info is never null, and an empty list
        /// writes nothing. Deserialization adds each incoming ConditionInfo to this existing list
        /// rather than replacing it, so merging a second payload into the same instance appends to
        /// any entries already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskData.ConditionInfo> _cond_info = new global::System.Collections.Generic.List<TaskData.ConditionInfo>();
        /// <summary>
        /// Each element is written as its own tag-5 length-delimited submessage. An element whose
        /// three fields are all 0 still appears, as the key byte 0x2A (5 &lt;&lt; 3 | 2) followed
        /// by a zero length byte 0x00, so empty conditions keep their place in the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name="cond_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskData.ConditionInfo> cond_info
        {
          get { return _cond_info; }
        }
  
        private uint _series = default(uint);
        /// <summary>
        /// Follows the same omit-on-zero rule as awarded. protobuf-net writes members in ascending
        /// tag order, so tags 6 to 8 follow cond_info on the wire regardless of where they are
        /// declared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="series", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint series
        {
          get { return _series; }
          set { _series = value; }
        }

        private uint _group = default(uint);
        /// <summary>
        /// DefaultValue comes before ProtoMember here; the order of the attributes has no effect on
        /// serialization.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group
        {
          get { return _group; }
          set { _group = value; }
        }

        /// <summary>
        /// Held as an unsigned 32-bit number from 0 to 4294967295; this class does no conversion to
        /// or from any date or time type.
        /// </summary>
        private uint _finish_time = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finish_time
        {
          get { return _finish_time; }
          set { _finish_time = value; }
        }

        /// <summary>
        /// Holds any field whose tag this class does not declare, so unknown fields read from a
        /// peer survive being written back out. It stays null until protobuf-net asks for it with
        /// createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject receives the field by ref: when it
        /// creates the store on demand, the new object is kept in extensionObject and reused on
        /// later calls. With createIfMissing false, it returns whatever is already there, which may
        /// be null.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
          [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ConditionInfo")]
      public partial class ConditionInfo : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Nested message serialized only as an element of the enclosing TaskData's cond_info list.
        /// It has its own tag numbering, which starts again at 1.
        /// </summary>
        public ConditionInfo() {}
        
        /// <summary>
        /// All three members are optional, so only nonzero values are written. A condition with
        /// condition_id 0 decodes with condition_id 0 whether or not the sender set it.
        /// </summary>
        private uint _condition_id = default(uint);
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(uint))]
          public uint condition_id
          {
            get { return _condition_id; }
            set { _condition_id = value; }
          }

          /// <summary>
          /// condition_need and condition_cur are stored independently; nothing in this class
          /// compares them or clamps condition_cur to condition_need.
          /// </summary>
          private uint _condition_need = default(uint);
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="condition_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(uint))]
          public uint condition_need
          {
            get { return _condition_need; }
            set { _condition_need = value; }
          }

          private uint _condition_cur = default(uint);
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="condition_cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(uint))]
          public uint condition_cur
          {
            get { return _condition_cur; }
            set { _condition_cur = value; }
          }
  
          /// <summary>
          /// A separate store from the outer TaskData's, so unknown fields found inside a condition
          /// stay attached to that condition.
          /// </summary>
          private ProtoBuf.IExtension extensionObject;

          /// <summary>
          /// Applies the same create-on-demand-and-keep pattern as the outer class, but to this
          /// nested message's own store.
          /// </summary>
          ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnclaimedInfo")]
    public partial class UnclaimedInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carried as elements of TaskInfoResp.unclaimed_list. Both of its fields are required and
        /// are written even when 0.
        /// </summary>
        public UnclaimedInfo() {}
        
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
    
        private uint _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
          get { return _num; }
          set { _num = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskItem")]
    public partial class TaskItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not referenced by any other message in this namespace. Every field is optional, so a
        /// TaskItem whose values are all 0 serializes to an empty payload.
        /// </summary>
        public TaskItem() {}
        
        /// <summary>
        /// Unlike TaskData.id, this id is optional, so an id of 0 is simply left off the wire.
        /// </summary>
        private uint _id = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }

        private uint _state = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
          get { return _state; }
          set { _state = value; }
        }

        private uint _value = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
          get { return _value; }
          // Inside this setter, the name value binds to the implicit setter parameter and not to
          // the property of the same name. The line therefore stores the incoming number and does
          // not recurse.
          set { _value = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TaskInfoResp")]
    public partial class TaskInfoResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Response holding three TaskData lists and an UnclaimedInfo list, alongside acc_id and
        /// type.
        /// </summary>
        public TaskInfoResp() {}
        
        /// <summary>
        /// The string has no initializer, so a new instance holds null in acc_id until it is
        /// assigned. Every other acc_id field in this namespace is declared the same way.
        /// </summary>
        private string _acc_id;
        /// <summary>
        /// Length-delimited field: the string is written as UTF-8 bytes after a length varint.
        /// "abc" therefore takes the key byte 0x0A, the length byte 0x03 and three data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
          get { return _acc_id; }
          set { _acc_id = value; }
        }
    
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
    
        /// <summary>
        /// The three TaskData lists share one element type but use distinct tags 3, 4 and 6. A
        /// receiver places each TaskData in the right list only by the tag it arrived under.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskData> _task_main_list = new global::System.Collections.Generic.List<TaskData>();
        [global::ProtoBuf.ProtoMember(3, Name="task_main_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskData> task_main_list
        {
          get { return _task_main_list; }
        }
  
        private readonly global::System.Collections.Generic.List<TaskData> _task_daily_list = new global::System.Collections.Generic.List<TaskData>();
        [global::ProtoBuf.ProtoMember(4, Name="task_daily_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskData> task_daily_list
        {
          get { return _task_daily_list; }
        }
  
        /// <summary>
        /// Tag 5 sits between the task lists in the numbering. Declaration order need not match,
        /// since protobuf-net matches fields by tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UnclaimedInfo> _unclaimed_list = new global::System.Collections.Generic.List<UnclaimedInfo>();
        [global::ProtoBuf.ProtoMember(5, Name="unclaimed_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UnclaimedInfo> unclaimed_list
        {
          get { return _unclaimed_list; }
        }
  
        /// <summary>
        /// Like the other collections, this one has no setter and is appended to during
        /// deserialization, so callers fill it with Add instead of assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskData> _task_week_list = new global::System.Collections.Generic.List<TaskData>();
        [global::ProtoBuf.ProtoMember(6, Name="task_week_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskData> task_week_list
        {
          get { return _task_week_list; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetTaskAward")]
    public partial class GetTaskAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Request with acc_id and id. GetTaskAwardResp reuses the same two fields under the same
        /// tags 1 and 2, and adds result, type and two achievement values.
        /// </summary>
        public GetTaskAward() {}
        
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
          get { return _acc_id; }
          set { _acc_id = value; }
        }
    
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetTaskAwardResp")]
    public partial class GetTaskAwardResp : global::ProtoBuf.IExtensible
    {
        public GetTaskAwardResp() {}
        
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
          get { return _acc_id; }
          set { _acc_id = value; }
        }
    
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }
    
        /// <summary>
        /// Required, so result is present on the wire even when 0; this class gives no meaning to
        /// particular values.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
          get { return _result; }
          set { _result = value; }
        }
    
        /// <summary>
        /// type is also required here, while the two achievement fields that follow are optional.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
    
        /// <summary>
        /// When a response leaves both achievement fields at 0, they are omitted entirely and the
        /// reader sees 0.
        /// </summary>
        private uint _achievement_level = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="achievement_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint achievement_level
        {
          get { return _achievement_level; }
          set { _achievement_level = value; }
        }

        private uint _achievement_exp = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="achievement_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint achievement_exp
        {
          get { return _achievement_exp; }
          set { _achievement_exp = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UnclaimedTaskNumNotify")]
    public partial class UnclaimedTaskNumNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Notification with acc_id, a count in num, and a list of task ids.
        /// </summary>
        public UnclaimedTaskNumNotify() {}
        
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
          get { return _acc_id; }
          set { _acc_id = value; }
        }
    
        /// <summary>
        /// num and task_id.Count are separate values, and nothing in this class keeps them equal.
        /// </summary>
        private uint _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
          get { return _num; }
          set { _num = value; }
        }
    
        /// <summary>
        /// A repeated uint without IsPacked, so each id is written with its own key. The list [1,
        /// 2] becomes 0x18 0x01 0x18 0x02, where 0x18 is tag 3 with wire type 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _task_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name="task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> task_id
        {
          get { return _task_id; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NotifyTaskFinish")]
    public partial class NotifyTaskFinish : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a single TaskData together with acc_id.
        /// </summary>
        public NotifyTaskFinish() {}
        
        private string _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
          get { return _acc_id; }
          set { _acc_id = value; }
        }
    
        /// <summary>
        /// Holds null until assigned. When set, it is written as a length-delimited submessage that
        /// itself always contains TaskData's required id, type and state.
        /// </summary>
        private TaskData _task_info;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="task_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TaskData task_info
        {
          get { return _task_info; }
          set { _task_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetAchievementAwardReq")]
    public partial class GetAchievementAwardReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request's only field is an optional level, so a level of 0 leaves the message body
        /// empty.
        /// </summary>
        public GetAchievementAwardReq() {}
        
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetAchievementAwardResp")]
    public partial class GetAchievementAwardResp : global::ProtoBuf.IExtensible
    {
        public GetAchievementAwardResp() {}
        
        private uint _result = default(uint);
        /// <summary>
        /// Optional like every member of this response, so a result of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
          get { return _result; }
          set { _result = value; }
        }
  
        /// <summary>
        /// Appended to on deserialization like the other lists. An empty awards list produces no
        /// bytes at all, so a reader cannot tell an empty list from an absent field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(2, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards
        {
          get { return _awards; }
        }

        /// <summary>
        /// level uses tag 3, after awards; tag numbers, not declaration order, decide the layout on
        /// the wire.
        /// </summary>
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetriveTask")]
    public partial class RetriveTask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Element type of both RetrieveTaskDailyInfo.infos and GetRetrieveTaskDailyResp.infos. All
        /// four of its members are optional.
        /// </summary>
        public RetriveTask() {}
        
        private uint _type = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }

        private uint _need = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint need
        {
          get { return _need; }
          set { _need = value; }
        }
  
        /// <summary>
        /// goods sits at tag 3 between need and activity. Each entry is a nested KeyValueData
        /// message written under tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _goods = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(3, Name="goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> goods
        {
          get { return _goods; }
        }

        private uint _activity = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint activity
        {
          get { return _activity; }
          set { _activity = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetrieveTaskDailyInfo")]
    public partial class RetrieveTaskDailyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same tags and types as GetRetrieveTaskDailyResp (retrieve at 1, infos at 2), so
        /// bytes written from one class decode as the other.
        /// </summary>
        public RetrieveTaskDailyInfo() {}
        
        private uint _retrieve = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="retrieve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint retrieve
        {
          get { return _retrieve; }
          set { _retrieve = value; }
        }
  
        /// <summary>
        /// Each RetriveTask is appended as its own tag-2 submessage; the list is never null and has
        /// no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetriveTask> _infos = new global::System.Collections.Generic.List<RetriveTask>();
        [global::ProtoBuf.ProtoMember(2, Name="infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetriveTask> infos
        {
          get { return _infos; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetrieveTaskDailyAwardReq")]
    public partial class RetrieveTaskDailyAwardReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Single optional type field, so with type 0 the request serializes to zero bytes.
        /// </summary>
        public RetrieveTaskDailyAwardReq() {}
        
        private uint _type = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetrieveTaskDailyAwardResp")]
    public partial class RetrieveTaskDailyAwardResp : global::ProtoBuf.IExtensible
    {
        public RetrieveTaskDailyAwardResp() {}
        
        /// <summary>
        /// result and type are both optional here, unlike GetTaskAwardResp where result and type
        /// are required.
        /// </summary>
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
          get { return _result; }
          set { _result = value; }
        }

        private uint _type = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
          get { return _type; }
          set { _type = value; }
        }
  
        /// <summary>
        /// The award list is filled by Add and appended to on read, like the other KeyValueData
        /// lists in this namespace.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(3, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards
        {
          get { return _awards; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetRetrieveTaskDailyReq")]
    public partial class GetRetrieveTaskDailyReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no data members, so it serializes to an empty payload unless unknown fields were
        /// kept in extensionObject during an earlier read; any such fields are written back.
        /// </summary>
        public GetRetrieveTaskDailyReq() {}
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetRetrieveTaskDailyResp")]
    public partial class GetRetrieveTaskDailyResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// retrieve is optional and infos is appended to during deserialization, exactly as in
        /// RetrieveTaskDailyInfo.
        /// </summary>
        public GetRetrieveTaskDailyResp() {}
        
        private uint _retrieve = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="retrieve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint retrieve
        {
          get { return _retrieve; }
          set { _retrieve = value; }
        }
  
        private readonly global::System.Collections.Generic.List<RetriveTask> _infos = new global::System.Collections.Generic.List<RetriveTask>();
        [global::ProtoBuf.ProtoMember(2, Name="infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetriveTask> infos
        {
          get { return _infos; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RechargeTaskInfo")]
    public partial class RechargeTaskInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Standalone message with four optional uints. need and cur are independent, so no
        /// progress ratio is computed or bounded here.
        /// </summary>
        public RechargeTaskInfo() {}
        
        private uint _id = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }

        private uint _need = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint need
        {
          get { return _need; }
          set { _need = value; }
        }

        private uint _cur = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur
        {
          get { return _cur; }
          set { _cur = value; }
        }

        private uint _state = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
          get { return _state; }
          set { _state = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetLevelAwardReq")]
    public partial class GetLevelAwardReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as GetAchievementAwardReq: one optional level at tag 1, so the two requests
        /// encode identically for the same level.
        /// </summary>
        public GetLevelAwardReq() {}
        
        private uint _level = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetLevelAwardResp")]
    public partial class GetLevelAwardResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// level is at tag 1 and result at tag 2, while GetAchievementAwardResp puts result at 1
        /// and level at 3, so the two responses are not interchangeable on the wire.
        /// </summary>
        public GetLevelAwardResp() {}
        
        private uint _level = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
          get { return _level; }
          set { _level = value; }
        }

        private uint _result = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
          get { return _result; }
          set { _result = value; }
        }
  
        /// <summary>
        /// awards shares tag 3 with the achievement response's level field, which is another reason
        /// these two responses must not be decoded as each other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(3, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards
        {
          get { return _awards; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LevelAwardStateReq")]
    public partial class LevelAwardStateReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries no fields; like GetRetrieveTaskDailyReq, its body is empty apart from any
        /// retained extension data.
        /// </summary>
        public LevelAwardStateReq() {}
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LevelAwardStateResp")]
    public partial class LevelAwardStateResp : global::ProtoBuf.IExtensible
    {
        public LevelAwardStateResp() {}
        
        /// <summary>
        /// Here state is a list of KeyValueData, not the uint state used by TaskData, TaskItem and
        /// RechargeTaskInfo. It has no setter and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _state = new global::System.Collections.Generic.List<KeyValueData>();
        [global::ProtoBuf.ProtoMember(1, Name="state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> state
        {
          get { return _state; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TattooSlotProto")]
    public partial class TattooSlotProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an optional numeric id with an optional string; both are left off the wire when
        /// they hold their defaults.
        /// </summary>
        public TattooSlotProto() {}
        
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }

        /// <summary>
        /// Initialized to match DefaultValue(""), so an empty value is omitted on write. A reader
        /// that sees no tag 2 keeps "" from the initializer rather than null.
        /// </summary>
        private string _tattoo_uuid = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="tattoo_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tattoo_uuid
        {
          get { return _tattoo_uuid; }
          set { _tattoo_uuid = value; }
        }
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
