/*
 * The player-recall (haul back) notifications of the platform server: the player's bind code with
 * the recalled accounts and their tasks, changes to the recalled list or the inviter, task
 * progress, and bindings whose undo time ran out.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [ProtoContract(Name = @"NotifyBindCode")]
    public class NotifyBindCode : IExtensible
    {
        [ProtoMember(1, Name = @"code")] public string code { get; set; } = "";
        [ProtoMember(2, Name = @"success_openids")] public List<string> success_openids { get; set; } = new List<string>();
        [ProtoMember(3, Name = @"dest_task_list")] public List<AccidToTaskItem> dest_task_list { get; set; } = new List<AccidToTaskItem>();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>flag 1: the inviter; flag 2: the recalled list, type 1 add, 2 update, 3 remove.</summary>
    [ProtoContract(Name = @"BindInviteListNotify")]
    public class BindInviteListNotify : IExtensible
    {
        [ProtoMember(1, Name = @"flag")] public uint flag { get; set; }
        [ProtoMember(2, Name = @"type")] public uint type { get; set; }
        [ProtoMember(3, Name = @"infos")] public List<FriendInfo> infos { get; set; } = new List<FriendInfo>();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>flag 1: the player's own tasks; flag 2: the tasks of the recalled account acc_id.</summary>
    [ProtoContract(Name = @"UpdateInviteTaskInfo")]
    public class UpdateInviteTaskInfo : IExtensible
    {
        [ProtoMember(1, Name = @"flag")] public uint flag { get; set; }
        [ProtoMember(2, Name = @"acc_id")] public string acc_id { get; set; } = "";
        [ProtoMember(3, Name = @"tasks")] public List<TaskItem> tasks { get; set; } = new List<TaskItem>();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"UnbindCodeExpiredNotify")]
    public class UnbindCodeExpiredNotify : IExtensible
    {
        [ProtoMember(1, Name = @"acc_ids")] public List<string> acc_ids { get; set; } = new List<string>();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
