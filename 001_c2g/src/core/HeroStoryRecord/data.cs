/*
 * Declares one protobuf-net message with three optional fields, two integers and a flag. Each is
 * marked not required and has a DefaultValue of zero or false, so an instance holding only
 * defaults encodes to no field bytes at all. When the decoder meets an absent field, it leaves the
 * default in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.HeroStoryRecord
{
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      private int _diff;
      [ProtoMember(1, IsRequired = false, Name=@"diff", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int diff
      {
        get { return _diff; }
        set { _diff = value; }
      }
      private int _completionTimes;
      [ProtoMember(2, IsRequired = false, Name=@"completionTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int completionTimes
      {
        get { return _completionTimes; }
        set { _completionTimes = value; }
      }
      private bool _isReceive;
      [ProtoMember(3, IsRequired = false, Name=@"isReceive", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
      public bool isReceive
      {
        get { return _isReceive; }
        set { _isReceive = value; }
      }
      /// <summary>
      /// Holds fields met while decoding that this contract does not declare, so they can be
      /// written back out.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
