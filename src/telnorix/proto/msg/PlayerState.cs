// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// A contract with no declared members. Every field in bytes read into it goes to
    /// extensionObject, so none of its content is reachable through properties, yet all of it is
    /// written back when the object is serialized again.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
    public class ActivityInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses when it creates this instance while
        /// reading a parent message.
        /// </summary>
        public ActivityInfo() {}
        /// <summary>
        /// Null until the first undeclared field is read or an extension is requested with
        /// createIfMissing true. A fresh object that nothing was read into serializes to zero
        /// bytes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reached only through an IExtensible
        /// reference. protobuf-net's Extensible.TryGetValue and Extensible.AppendValue go through
        /// it to read or add a field by its tag number.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same empty shape. If a ProtoMember is later declared here, its tag's value is read into that
    /// member instead of into the kept extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewComerInfo")]
    public class NewComerInfo : global::ProtoBuf.IExtensible
    {
        public NewComerInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Its content is held only as opaque field data, and nothing in this contract checks or alters
    /// what it holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewComerTrialInfo")]
    public class NewComerTrialInfo : global::ProtoBuf.IExtensible
    {
        public NewComerTrialInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// With no properties, reading this contract's fields means calling Extensible.TryGetValue with
    /// the tag and the expected value type. A wrong type or tag yields no value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OperatingActivity")]
    public class OperatingActivity : global::ProtoBuf.IExtensible
    {
        public OperatingActivity() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Empty contract. A parent message that holds it still writes it as a length-delimited field,
    /// even when its body has zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OutletsStoreLimit")]
    public class OutletsStoreLimit : global::ProtoBuf.IExtensible
    {
        public OutletsStoreLimit() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like the other empty contracts, this one keeps whatever fields arrive and passes them on
    /// unchanged when re-serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsStoreLimit")]
    public class CorpsStoreLimit : global::ProtoBuf.IExtensible
    {
        public CorpsStoreLimit() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShareActivity")]
    public class ShareActivity : global::ProtoBuf.IExtensible
    {
        public ShareActivity() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Any list this message carries on the wire is kept as extension data; there is no typed list
    /// member to add to.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UsedGiftCodeList")]
    public class UsedGiftCodeList : global::ProtoBuf.IExtensible
    {
        public UsedGiftCodeList() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideInfo")]
    public class GuideInfo : global::ProtoBuf.IExtensible
    {
        public GuideInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty contract. Two instances compare only by reference here, since no members or
    /// equality overrides are declared.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeCupInfo")]
    public class GradeCupInfo : global::ProtoBuf.IExtensible
    {
        public GradeCupInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeCupBetInfo")]
    public class GradeCupBetInfo : global::ProtoBuf.IExtensible
    {
        public GradeCupBetInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Fields added with Extensible.AppendValue are stored in the extension object and written out
    /// with the rest of the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitTimeBoxInfo")]
    public class LimitTimeBoxInfo : global::ProtoBuf.IExtensible
    {
        public LimitTimeBoxInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Entertainment")]
    public class Entertainment : global::ProtoBuf.IExtensible
    {
        public Entertainment() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One account string paired with its list of tasks.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccidToTaskItem")]
    public class AccidToTaskItem : global::ProtoBuf.IExtensible
    {
        public AccidToTaskItem() {}

        /// <summary>
        /// Defaults to "" and is not written when empty. Nothing here checks for duplicates across
        /// items, so two items with the same acc_id both survive a round trip.
        /// </summary>
        private string _acc_id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// Get-only list under tag 2. Decoded TaskItem records are appended in wire order, and the
        /// element layout belongs to the TaskItem contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskItem> _tasks = new global::System.Collections.Generic.List<TaskItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskItem> tasks
        {
            get { return _tasks; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no members, so its fields are reachable only by tag number through the Extensible
    /// helpers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccidToValue")]
    public class AccidToValue : global::ProtoBuf.IExtensible
    {
        public AccidToValue() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteFriendInfo")]
    public class InviteFriendInfo : global::ProtoBuf.IExtensible
    {
        public InviteFriendInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Empty contract whose instance protobuf-net creates through the public constructor before
    /// storing any incoming fields as extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvitePlayerInfo")]
    public class InvitePlayerInfo : global::ProtoBuf.IExtensible
    {
        public InvitePlayerInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
