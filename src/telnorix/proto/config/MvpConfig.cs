/*
 * Declares a protobuf-net message holding one unsigned integer and eight single-precision floats
 * under tags 1 to 9. The floats use FixedSize, so each present value costs one key byte plus
 * exactly four bytes, whatever its magnitude. The integer uses a varint whose length grows with
 * its value. Every member is optional and defaults to zero, so a stored zero and a missing field
 * are identical after a round trip.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"MvpConfig")]
    public class MvpConfig : global::ProtoBuf.IExtensible
    {
        public MvpConfig() {}

        /// <summary>
        /// Varint with key byte 0x08 (tag 1, wire type 0). A value of 3 encodes as 08 03, while 200
        /// needs two payload bytes, C8 01.
        /// </summary>
        private uint _position;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Written with key byte 0x15 (tag 2, wire type 5) followed by the four little-endian bytes
        /// of the float, so 1.5f takes five bytes in total.
        /// </summary>
        private float _two_score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"two_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float two_score
        {
            get { return _two_score; }
            set { _two_score = value; }
        }

        private float _three_score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"three_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float three_score
        {
            get { return _three_score; }
            set { _three_score = value; }
        }

        private float _rebound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rebound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rebound
        {
            get { return _rebound; }
            set { _rebound = value; }
        }

        private float _assist;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"assist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float assist
        {
            get { return _assist; }
            set { _assist = value; }
        }

        private float _steal;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float steal
        {
            get { return _steal; }
            set { _steal = value; }
        }

        private float _block;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"block", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float block
        {
            get { return _block; }
            set { _block = value; }
        }

        /// <summary>
        /// Each float member follows the same pattern under its own tag. Tags 1 to 9 all fit a
        /// single-byte key, and members added up to tag 15 would keep that one-byte key.
        /// </summary>
        private float _body_throw_catch;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float body_throw_catch
        {
            get { return _body_throw_catch; }
            set { _body_throw_catch = value; }
        }

        private float _interception;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"interception", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float interception
        {
            get { return _interception; }
            set { _interception = value; }
        }

        /// <summary>
        /// Fields with tags not declared above are kept here, so they are written back out when
        /// this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
