/*
 * Declares two protobuf-net messages. The first has four required header fields followed by five
 * optional integer counters. The second has a required number, status and text, a repeated list of
 * core.UniformItem.data entries and an optional title. Required fields are written on every
 * encode, while optional ones with a DefaultValue are skipped when they equal it, so a zero
 * counter or an empty title costs nothing on the wire. Field numbers fix the wire layout, so
 * renumbering or reusing one breaks data already encoded.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace core.InviteActivity
{
    #region info
    [Serializable, ProtoContract(Name=@"info")]
    public class info : IExtensible
    {
      private int _aid;
      [ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = DataFormat.TwosComplement)]
      public int aid
      {
        get { return _aid; }
        set { _aid = value; }
      }
      private string _title;
      [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      private int _beginTime;
      [ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
      public int beginTime
      {
        get { return _beginTime; }
        set { _beginTime = value; }
      }
      private int _endTime;
      [ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
      public int endTime
      {
        get { return _endTime; }
        set { _endTime = value; }
      }
      /// <summary>
      /// The five counters from limitLv onward are optional with DefaultValue(0). A message that
      /// omits one decodes to zero, so a receiver cannot tell an omitted counter from an explicit
      /// zero.
      /// </summary>
      private int _limitLv;
      [ProtoMember(5, IsRequired = false, Name=@"limitLv", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int limitLv
      {
        get { return _limitLv; }
        set { _limitLv = value; }
      }
      private int _inviteLimit;
      [ProtoMember(6, IsRequired = false, Name=@"inviteLimit", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int inviteLimit
      {
        get { return _inviteLimit; }
        set { _inviteLimit = value; }
      }
      private int _inviteCount;
      [ProtoMember(7, IsRequired = false, Name=@"inviteCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int inviteCount
      {
        get { return _inviteCount; }
        set { _inviteCount = value; }
      }
      private int _conLimit;
      [ProtoMember(8, IsRequired = false, Name=@"conLimit", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int conLimit
      {
        get { return _conLimit; }
        set { _conLimit = value; }
      }
      private int _conCount;
      [ProtoMember(9, IsRequired = false, Name=@"conCount", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int conCount
      {
        get { return _conCount; }
        set { _conCount = value; }
      }
      /// <summary>
      /// Fields from a sender whose contract declares more members are parked here and emitted
      /// again on encode.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region award
    [Serializable, ProtoContract(Name=@"award")]
    public class award : IExtensible
    {
      private int _awardID;
      [ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = DataFormat.TwosComplement)]
      public int awardID
      {
        get { return _awardID; }
        set { _awardID = value; }
      }
      private int _status;
      [ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
      public int status
      {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// describe is required while title is optional, so describe is written on every encode and
      /// title only when it differs from the empty string.
      /// </summary>
      private string _describe;
      [ProtoMember(3, IsRequired = true, Name=@"describe", DataFormat = DataFormat.Default)]
      public string describe
      {
        get { return _describe; }
        set { _describe = value; }
      }
      /// <summary>
      /// The list is readonly and has no setter, so it is never null. Decoded entries are appended
      /// to it, and it stays empty when the message carries no items.
      /// </summary>
      private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
      [ProtoMember(4, Name=@"itemList", DataFormat = DataFormat.Default)]
      public List<core.UniformItem.data> itemList
      {
        get { return _itemList; }
      }
      /// <summary>
      /// title starts as the empty string, matching its DefaultValue. An award that never sets it
      /// encodes no title field and, because the constructor runs on decode, reads back as empty
      /// rather than null.
      /// </summary>
      private string _title = "";
      [ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default), DefaultValue("")]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
