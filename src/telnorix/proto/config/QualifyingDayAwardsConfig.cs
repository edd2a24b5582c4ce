/*
 * Lists the daily awards for one ranking entry as a protobuf-net message. It has a string ranking
 * at tag 1 and a repeated data field at tag 2 holding DataConstruction items.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace telnorix.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingDayAwardsConfig")]
    public class QualifyingDayAwardsConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingDayAwardsConfig() {}
        
        private string _ranking = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        /// <summary>
        /// The list is created once and has no setter. protobuf-net adds decoded items to it, so
        /// deserializing into an instance that already holds items appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly List<DataConstruction> _data = new List<DataConstruction>();
        [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DataConstruction> data
        {
            get { return _data; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
