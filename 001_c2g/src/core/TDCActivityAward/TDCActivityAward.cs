/*
 * Defines two protobuf-net messages for activity rewards. The class data is one reward tier that
 * covers a rank range, with its item list, a parallel int list, and an optional price and times.
 * The class rank groups many data tiers into three lists, one per difficulty, so a single rank
 * message carries the whole reward table. Both classes fill their lists in place during
 * deserialization, so they should be read into fresh instances.
 */
namespace core.TDCActivityAward {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    private int _awardID;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int awardID {
      get { return _awardID; }
      set { _awardID = value; }
    }

    /// <summary>
    /// These are the bounds of the rank range this tier covers. This class does not check that
    /// minRank is at most maxRank or that tiers in one list do not overlap; a consumer that picks a
    /// tier for a given rank must handle gaps itself.
    /// </summary>
    private int _minRank;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"minRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minRank {
      get { return _minRank; }
      set { _minRank = value; }
    }

    private int _maxRank;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"maxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxRank {
      get { return _maxRank; }
      set { _maxRank = value; }
    }
    /// <summary>
    /// The reward items for this tier. Each one is a nested core.UniformItem.data under tag 4, and
    /// the list is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList {
      get { return _itemList; }
    }
  
    /// <summary>
    /// These repeated ints have no IsPacked, so each value is written as its own tag-5 varint. This
    /// class does not tie rate to itemList, so any pairing by index is left to the consumer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rate = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rate {
      get { return _rate; }
    }

    /// <summary>
    /// An optional field with default 0, written only when it is nonzero. The times field below
    /// follows the same rule, so a tier without a price or limit sends neither tag.
    /// </summary>
    private int _price = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price {
      get { return _price; }
      set { _price = value; }
    }

    private int _times = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"rank")]
  public partial class rank : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Keeps the difficulty tier lists under tags 1, 2 and 3. Each list is getter-only and may be
    /// empty, in which case its tag is not written.
    /// </summary>
    public rank() {}
    
    /// <summary>
    /// A data entry in the list keeps its own minRank/maxRank, so the order within the list is what
    /// the sender chose and is not sorted here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<data> _easyRankList = new global::System.Collections.Generic.List<data>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"easyRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<data> easyRankList {
      get { return _easyRankList; }
    }
  
    private readonly global::System.Collections.Generic.List<data> _normalRankList = new global::System.Collections.Generic.List<data>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"normalRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<data> normalRankList {
      get { return _normalRankList; }
    }
  
    private readonly global::System.Collections.Generic.List<data> _hardRankList = new global::System.Collections.Generic.List<data>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"hardRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<data> hardRankList {
      get { return _hardRankList; }
    }
  
    /// <summary>
    /// Keeps unknown tags on a rank message for round-tripping.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
