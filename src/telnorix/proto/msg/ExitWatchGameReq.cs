/*
 * A spectator's end of a watched match: who watched (acc_id), which match (watch_id), its team data
 * as the spectator saw it and the players on court (WatchMember).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    /// <summary>
    /// Tags 1 to 4 are each field's identity on the wire. A property can be renamed freely, but
    /// changing a tag number breaks decoding against peers that use the old numbering.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExitWatchGameReq")]
    public class ExitWatchGameReq : IExtensible
    {
        /// <summary>
        /// Starting at "" means acc_id is never null after construction. With DefaultValue(""), an
        /// empty value is not written, and the reader keeps this "".
        /// </summary>
        private string _acc_id = "";
        private string _watch_id = "";
        /// <summary>
        /// Stays null until set. With DefaultValue(null), an unset team_data is left out of the
        /// encoded message.
        /// </summary>
        private TeamMatchData _team_data;
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds each decoded WatchMember to
        /// this same list. Decoding into an instance that already has members appends to them
        /// rather than replacing them.
        /// </summary>
        private readonly List<WatchMember> _members = new List<WatchMember>();
        /// <summary>
        /// Holds fields whose tags this class does not declare, so a decode followed by a re-encode
        /// keeps them.
        /// </summary>
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"watch_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string watch_id
        {
            get { return _watch_id; }
            set { _watch_id = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"team_data", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public TeamMatchData team_data
        {
            get { return _team_data; }
            set { _team_data = value; }
        }

        [ProtoMember(4, Name = @"members", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<WatchMember> members
        {
            get { return _members; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Each element of ExitWatchGameReq.members. acc_id and name use the same empty-string default
    /// as the outer message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WatchMember")]
    public class WatchMember : IExtensible
    {
        private string _acc_id = "";
        private string _name = "";
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
