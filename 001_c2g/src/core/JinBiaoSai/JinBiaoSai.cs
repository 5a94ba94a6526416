/*
 * Declares seven protobuf-net message contracts that nest into two larger messages. One carries
 * four required time integers and a repeated list of grade and reward pairs. The other describes a
 * room by its number and round, plus repeated lists of contestant profiles, pairings, events and
 * the same reward pairs. Pairings and events hold long cid values, the same type as
 * contestantInfo.cid, rather than embedded contestant records. A separate per-player message
 * carries two statuses plus room and group numbers typed like roomInfo.roomNo and
 * groupInfo.groupNo.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace core.JinBiaoSai
{
    #region rewardItem
    /// <summary>
    /// Pairs two required integers. The type is the element of both activityInfo.rewardList and
    /// roomInfo.rewardList, so changing its fields changes the wire layout of both messages.
    /// </summary>
    [Serializable, ProtoContract(Name=@"rewardItem")]
    public class rewardItem : IExtensible
    {
      private int _grade;
      [ProtoMember(1, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
      public int grade
      {
        get { return _grade; }
        set { _grade = value; }
      }
      private int _rewardID;
      [ProtoMember(2, IsRequired = true, Name=@"rewardID", DataFormat = DataFormat.TwosComplement)]
      public int rewardID
      {
        get { return _rewardID; }
        set { _rewardID = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region activityInfo
    [Serializable, ProtoContract(Name=@"activityInfo")]
    public class activityInfo : IExtensible
    {
      /// <summary>
      /// All four times are required 32-bit ints written as varints. The type stores them as given
      /// and imposes no ordering between beginTime, endTime and refreshTime.
      /// </summary>
      private int _beginTime;
      [ProtoMember(1, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
      public int beginTime
      {
        get { return _beginTime; }
        set { _beginTime = value; }
      }
      private int _endTime;
      [ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
      public int endTime
      {
        get { return _endTime; }
        set { _endTime = value; }
      }
      private int _refreshTime;
      [ProtoMember(3, IsRequired = true, Name=@"refreshTime", DataFormat = DataFormat.TwosComplement)]
      public int refreshTime
      {
        get { return _refreshTime; }
        set { _refreshTime = value; }
      }
      /// <summary>
      /// serverTime is its own required field, so every encoded activityInfo carries it alongside
      /// the time window.
      /// </summary>
      private int _serverTime;
      [ProtoMember(4, IsRequired = true, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
      public int serverTime
      {
        get { return _serverTime; }
        set { _serverTime = value; }
      }
      /// <summary>
      /// A get-only list of rewardItem entries. Decoding appends to it, and an empty list writes no
      /// bytes for field 5, since repeated fields have no required flag.
      /// </summary>
      private readonly List<rewardItem> _rewardList = new List<rewardItem>();
      [ProtoMember(5, Name=@"rewardList", DataFormat = DataFormat.Default)]
      public List<rewardItem> rewardList
      {
        get { return _rewardList; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region playerInfo
    /// <summary>
    /// Carries one player's statuses. cid and roomNo are longs while groupNo is an int, matching
    /// contestantInfo.cid, roomInfo.roomNo and groupInfo.groupNo.
    /// </summary>
    [Serializable, ProtoContract(Name=@"playerInfo")]
    public class playerInfo : IExtensible
    {
      private long _cid;
      [ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
      public long cid
      {
        get { return _cid; }
        set { _cid = value; }
      }
      /// <summary>
      /// Both status fields are plain ints with no enum behind them in this type, so any integer
      /// value decodes and round-trips unchanged.
      /// </summary>
      private int _applyStatus;
      [ProtoMember(2, IsRequired = true, Name=@"applyStatus", DataFormat = DataFormat.TwosComplement)]
      public int applyStatus
      {
        get { return _applyStatus; }
        set { _applyStatus = value; }
      }
      private int _rewardStatus;
      [ProtoMember(3, IsRequired = true, Name=@"rewardStatus", DataFormat = DataFormat.TwosComplement)]
      public int rewardStatus
      {
        get { return _rewardStatus; }
        set { _rewardStatus = value; }
      }
      private long _roomNo;
      [ProtoMember(4, IsRequired = true, Name=@"roomNo", DataFormat = DataFormat.TwosComplement)]
      public long roomNo
      {
        get { return _roomNo; }
        set { _roomNo = value; }
      }
      private int _groupNo;
      [ProtoMember(5, IsRequired = true, Name=@"groupNo", DataFormat = DataFormat.TwosComplement)]
      public int groupNo
      {
        get { return _groupNo; }
        set { _groupNo = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region contestantInfo
    /// <summary>
    /// One contestant profile, the element type of roomInfo.playerList. All six fields are
    /// required, so name is written on every encode and the integer fields are written even when
    /// zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"contestantInfo")]
    public class contestantInfo : IExtensible
    {
      private long _cid;
      [ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
      public long cid
      {
        get { return _cid; }
        set { _cid = value; }
      }
      private string _name;
      [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _icon;
      [ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
      public int icon
      {
        get { return _icon; }
        set { _icon = value; }
      }
      private int _teamLv;
      [ProtoMember(4, IsRequired = true, Name=@"teamLv", DataFormat = DataFormat.TwosComplement)]
      public int teamLv
      {
        get { return _teamLv; }
        set { _teamLv = value; }
      }
      private int _vipLv;
      [ProtoMember(5, IsRequired = true, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
      public int vipLv
      {
        get { return _vipLv; }
        set { _vipLv = value; }
      }
      private int _fightpower;
      [ProtoMember(6, IsRequired = true, Name=@"fightpower", DataFormat = DataFormat.TwosComplement)]
      public int fightpower
      {
        get { return _fightpower; }
        set { _fightpower = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region groupInfo
    /// <summary>
    /// One pairing inside a room: two contestant cids, a winner cid and a status. The ids are longs
    /// encoded as varints. winCid is required like the other fields, so it is written even when it
    /// holds zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"groupInfo")]
    public class groupInfo : IExtensible
    {
      private int _groupNo;
      [ProtoMember(1, IsRequired = true, Name=@"groupNo", DataFormat = DataFormat.TwosComplement)]
      public int groupNo
      {
        get { return _groupNo; }
        set { _groupNo = value; }
      }
      private long _leftCid;
      [ProtoMember(2, IsRequired = true, Name=@"leftCid", DataFormat = DataFormat.TwosComplement)]
      public long leftCid
      {
        get { return _leftCid; }
        set { _leftCid = value; }
      }
      private long _rightCid;
      [ProtoMember(3, IsRequired = true, Name=@"rightCid", DataFormat = DataFormat.TwosComplement)]
      public long rightCid
      {
        get { return _rightCid; }
        set { _rightCid = value; }
      }
      private long _winCid;
      [ProtoMember(4, IsRequired = true, Name=@"winCid", DataFormat = DataFormat.TwosComplement)]
      public long winCid
      {
        get { return _winCid; }
        set { _winCid = value; }
      }
      private int _status;
      [ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
      public int status
      {
        get { return _status; }
        set { _status = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region roomEvent
    /// <summary>
    /// A timestamped entry in roomInfo.eventList. eventTime is a long, unlike the int times in
    /// activityInfo, and the entry carries a groupNo of the same type as groupInfo.groupNo.
    /// </summary>
    [Serializable, ProtoContract(Name=@"roomEvent")]
    public class roomEvent : IExtensible
    {
      private long _eventTime;
      [ProtoMember(1, IsRequired = true, Name=@"eventTime", DataFormat = DataFormat.TwosComplement)]
      public long eventTime
      {
        get { return _eventTime; }
        set { _eventTime = value; }
      }
      private int _eventType;
      [ProtoMember(2, IsRequired = true, Name=@"eventType", DataFormat = DataFormat.TwosComplement)]
      public int eventType
      {
        get { return _eventType; }
        set { _eventType = value; }
      }
      private long _leftCid;
      [ProtoMember(3, IsRequired = true, Name=@"leftCid", DataFormat = DataFormat.TwosComplement)]
      public long leftCid
      {
        get { return _leftCid; }
        set { _leftCid = value; }
      }
      private long _rightCid;
      [ProtoMember(4, IsRequired = true, Name=@"rightCid", DataFormat = DataFormat.TwosComplement)]
      public long rightCid
      {
        get { return _rightCid; }
        set { _rightCid = value; }
      }
      private long _winCid;
      [ProtoMember(5, IsRequired = true, Name=@"winCid", DataFormat = DataFormat.TwosComplement)]
      public long winCid
      {
        get { return _winCid; }
        set { _winCid = value; }
      }
      /// <summary>
      /// ext1 is a required long like the cid fields and is written on every encode. This type
      /// attaches no rule to its value.
      /// </summary>
      private long _ext1;
      [ProtoMember(6, IsRequired = true, Name=@"ext1", DataFormat = DataFormat.TwosComplement)]
      public long ext1
      {
        get { return _ext1; }
        set { _ext1 = value; }
      }
      private int _groupNo;
      [ProtoMember(7, IsRequired = true, Name=@"groupNo", DataFormat = DataFormat.TwosComplement)]
      public int groupNo
      {
        get { return _groupNo; }
        set { _groupNo = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region roomInfo
    /// <summary>
    /// Combines a room's number and round with four repeated lists. Each list is readonly and
    /// get-only, so protobuf-net decodes by appending to the existing instance, and decoding twice
    /// into the same roomInfo concatenates every list unless the caller clears them between uses.
    /// </summary>
    [Serializable, ProtoContract(Name=@"roomInfo")]
    public class roomInfo : IExtensible
    {
      private long _roomNo;
      [ProtoMember(1, IsRequired = true, Name=@"roomNo", DataFormat = DataFormat.TwosComplement)]
      public long roomNo
      {
        get { return _roomNo; }
        set { _roomNo = value; }
      }
      private int _round;
      [ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
      public int round
      {
        get { return _round; }
        set { _round = value; }
      }
      /// <summary>
      /// playerList, groupList and eventList keep wire order, because protobuf-net appends elements
      /// as they are read. Nothing here sorts events by eventTime or groups by groupNo.
      /// </summary>
      private readonly List<contestantInfo> _playerList = new List<contestantInfo>();
      [ProtoMember(3, Name=@"playerList", DataFormat = DataFormat.Default)]
      public List<contestantInfo> playerList
      {
        get { return _playerList; }
      }
      private readonly List<groupInfo> _groupList = new List<groupInfo>();
      [ProtoMember(4, Name=@"groupList", DataFormat = DataFormat.Default)]
      public List<groupInfo> groupList
      {
        get { return _groupList; }
      }
      private readonly List<roomEvent> _eventList = new List<roomEvent>();
      [ProtoMember(5, Name=@"eventList", DataFormat = DataFormat.Default)]
      public List<roomEvent> eventList
      {
        get { return _eventList; }
      }
      /// <summary>
      /// rewardList reuses rewardItem, the element type of activityInfo.rewardList, but sits under
      /// field number 6 here instead of 5.
      /// </summary>
      private readonly List<rewardItem> _rewardList = new List<rewardItem>();
      [ProtoMember(6, Name=@"rewardList", DataFormat = DataFormat.Default)]
      public List<rewardItem> rewardList
      {
        get { return _rewardList; }
      }
      /// <summary>
      /// Extension storage for fields this contract does not declare. It is created only when
      /// protobuf-net passes createIfMissing as true.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
