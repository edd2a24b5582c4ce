/*
 * Asks to leave a practice session, naming it by session_id. An empty id is the default and is not
 * written, so the receiver gets an empty message and sees the same empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ExitPractice")]
    public class ExitPractice : IExtensible
    {
        private string _session_id = "";
        private IExtension extensionObject;

        public ExitPractice() { }

        [ProtoMember(1, IsRequired = false, Name = @"session_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
