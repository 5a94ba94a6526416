/*
 * Declares two protobuf-net message contracts: a container holding four repeated lists, and the
 * entry type those lists carry. Each entry pairs a required award number with two optional score
 * integers and a repeated list of core.UniformItem.data records, so a decoded container is a tree
 * three levels deep. Both types keep an extension object, so fields they do not declare survive a
 * decode followed by a re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace core.HSActivityAward
{
    #region rank
    [Serializable, ProtoContract(Name=@"rank")]
    public class rank : IExtensible
    {
      /// <summary>
      /// The four list fields are readonly and have only getters, so protobuf-net fills them by
      /// adding to the existing instance. Decoding into an object that already holds entries
      /// appends to it rather than replacing it, and an empty list encodes to no bytes for its
      /// field number.
      /// </summary>
      private readonly List<data> _easyRankList = new List<data>();
      [ProtoMember(1, Name=@"easyRankList", DataFormat = DataFormat.Default)]
      public List<data> easyRankList
      {
        get { return _easyRankList; }
      }
      private readonly List<data> _normalRankList = new List<data>();
      [ProtoMember(2, Name=@"normalRankList", DataFormat = DataFormat.Default)]
      public List<data> normalRankList
      {
        get { return _normalRankList; }
      }
      private readonly List<data> _hardRankList = new List<data>();
      [ProtoMember(3, Name=@"hardRankList", DataFormat = DataFormat.Default)]
      public List<data> hardRankList
      {
        get { return _hardRankList; }
      }
      private readonly List<data> _expertRankList = new List<data>();
      [ProtoMember(4, Name=@"expertRankList", DataFormat = DataFormat.Default)]
      public List<data> expertRankList
      {
        get { return _expertRankList; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      /// <summary>
      /// awardID is required and is written even when zero. minScore and maxScore carry
      /// DefaultValue(0), so a zero score is left off the wire and reads back as zero.
      /// </summary>
      private int _awardID;
      [ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = DataFormat.TwosComplement)]
      public int awardID
      {
        get { return _awardID; }
        set { _awardID = value; }
      }
      private int _minScore;
      [ProtoMember(2, IsRequired = false, Name=@"minScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int minScore
      {
        get { return _minScore; }
        set { _minScore = value; }
      }
      private int _maxScore;
      [ProtoMember(3, IsRequired = false, Name=@"maxScore", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
      public int maxScore
      {
        get { return _maxScore; }
        set { _maxScore = value; }
      }
      private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
      [ProtoMember(4, Name=@"itemList", DataFormat = DataFormat.Default)]
      public List<core.UniformItem.data> itemList
      {
        get { return _itemList; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
