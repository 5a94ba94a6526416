/*
 * Declares a flat protobuf-net message of ten required fields, eight integers and two strings,
 * numbered one to ten in declaration order. Because every field is required, each encode writes
 * all ten, even when a value is zero, and a decoded instance never relies on a default for any of
 * them.
 */
using System;
using ProtoBuf;

namespace core.IPActivityInfo
{
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      private int _aid;
      [ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = DataFormat.TwosComplement)]
      public int aid
      {
        get { return _aid; }
        set { _aid = value; }
      }
      /// <summary>
      /// Strings use DataFormat.Default, which encodes them as length-prefixed UTF-8.
      /// </summary>
      private string _title;
      [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }
      /// <summary>
      /// beginTime, endTime and the other integers here use TwosComplement, which writes an int as
      /// a plain varint. Small non-negative values take one or two bytes, while any negative value
      /// is sign-extended to ten bytes.
      /// </summary>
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
      private string _fundName;
      [ProtoMember(5, IsRequired = true, Name=@"fundName", DataFormat = DataFormat.Default)]
      public string fundName
      {
        get { return _fundName; }
        set { _fundName = value; }
      }
      private int _fundPrice;
      [ProtoMember(6, IsRequired = true, Name=@"fundPrice", DataFormat = DataFormat.TwosComplement)]
      public int fundPrice
      {
        get { return _fundPrice; }
        set { _fundPrice = value; }
      }
      private int _incomeTotal;
      [ProtoMember(7, IsRequired = true, Name=@"incomeTotal", DataFormat = DataFormat.TwosComplement)]
      public int incomeTotal
      {
        get { return _incomeTotal; }
        set { _incomeTotal = value; }
      }
      private int _vipLimit;
      [ProtoMember(8, IsRequired = true, Name=@"vipLimit", DataFormat = DataFormat.TwosComplement)]
      public int vipLimit
      {
        get { return _vipLimit; }
        set { _vipLimit = value; }
      }
      private int _fetchedTotal;
      [ProtoMember(9, IsRequired = true, Name=@"fetchedTotal", DataFormat = DataFormat.TwosComplement)]
      public int fetchedTotal
      {
        get { return _fetchedTotal; }
        set { _fetchedTotal = value; }
      }
      /// <summary>
      /// isBuyFund is an int rather than a bool on the wire, so any integer value round-trips
      /// unchanged. This type does not limit it to zero or one.
      /// </summary>
      private int _isBuyFund;
      [ProtoMember(10, IsRequired = true, Name=@"isBuyFund", DataFormat = DataFormat.TwosComplement)]
      public int isBuyFund
      {
        get { return _isBuyFund; }
        set { _isBuyFund = value; }
      }
      /// <summary>
      /// Extension storage is created lazily, only when protobuf-net asks with createIfMissing set.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
