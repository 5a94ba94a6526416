/*
 * Defines two protobuf-net messages that describe the same activity from different angles. The
 * class info holds entry-level details: the id, title and time window, plus an optional url, a
 * drawn flag, a multiple-card value, a level id and a list of multiple numbers. The class data
 * repeats the id, title and window in tags 1 to 4, then adds rank and score settings, free-try
 * counters and a lucky weight. Both classes reuse tag numbers from 5 upward for unrelated members,
 * so tag 5 is url in info but rankShow in data. Bytes written as one class must never be parsed as
 * the other.
 */
namespace core.TDCActivityInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"info")]
  public partial class info : global::ProtoBuf.IExtensible {
    public info() {}

    private int _aid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid {
      get { return _aid; }
      set { _aid = value; }
    }

    private string _title;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title {
      get { return _title; }
      set { _title = value; }
    }

    private int _beginTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime {
      get { return _beginTime; }
      set { _beginTime = value; }
    }

    private int _endTime;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

    /// <summary>
    /// This optional string starts as "", so an instance that is never set, or read from a message
    /// without tag 5, yields an empty string rather than null. The empty value is not written.
    /// </summary>
    private string _url = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url {
      get { return _url; }
      set { _url = value; }
    }

    /// <summary>
    /// This flag is an int rather than a bool. Only a nonzero value is written, so 0 and an absent
    /// tag read back the same.
    /// </summary>
    private int _isDrawed = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"isDrawed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isDrawed {
      get { return _isDrawed; }
      set { _isDrawed = value; }
    }

    /// <summary>
    /// This optional int is written only when it is nonzero. This class links it to multipleNum
    /// only by name.
    /// </summary>
    private int _multipleCard = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"multipleCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int multipleCard {
      get { return _multipleCard; }
      set { _multipleCard = value; }
    }

    /// <summary>
    /// The optional level id is sent only when it is nonzero. A value of 0 cannot be told apart
    /// from a message that left it out.
    /// </summary>
    private int _levelID = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }
    
    /// <summary>
    /// Unpacked repeated ints, one tag-9 varint per element. The list is created once and appended
    /// to on read, so reusing an instance accumulates values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _multipleNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"multipleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> multipleNum {
      get { return _multipleNum; }
    }
    /// <summary>
    /// Holds tags of an info message that this class does not declare.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tags 1 to 4 match those in info, but this is a separate message type with its own tags from
    /// 5 onward.
    /// </summary>
    public data() {}

    private int _aid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid {
      get { return _aid; }
      set { _aid = value; }
    }

    private string _title;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title {
      get { return _title; }
      set { _title = value; }
    }

    private int _beginTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime {
      get { return _beginTime; }
      set { _beginTime = value; }
    }

    private int _endTime;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }

    /// <summary>
    /// rankShow and rankLimit are required ints written even when they are 0. This class does not
    /// check how the two relate.
    /// </summary>
    private int _rankShow;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"rankShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankShow {
      get { return _rankShow; }
      set { _rankShow = value; }
    }

    private int _rankLimit;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"rankLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankLimit {
      get { return _rankLimit; }
      set { _rankLimit = value; }
    }

    /// <summary>
    /// scoreBasic and scoreLimit are another required pair with no ordering check here. A consumer
    /// that caps a score must handle a limit below the basic value itself.
    /// </summary>
    private int _scoreBasic;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"scoreBasic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreBasic {
      get { return _scoreBasic; }
      set { _scoreBasic = value; }
    }

    private int _scoreLimit;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"scoreLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreLimit {
      get { return _scoreLimit; }
      set { _scoreLimit = value; }
    }

    /// <summary>
    /// The card id is required, so 0 is written explicitly. Unlike the optional fields below, it is
    /// never left out.
    /// </summary>
    private int _showCardId;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"showCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showCardId {
      get { return _showCardId; }
      set { _showCardId = value; }
    }

    /// <summary>
    /// An int flag, optional with default 0. The nextFreeTry field below follows the same rule, so
    /// a message without free-try information decodes both as 0.
    /// </summary>
    private int _hasFreeTry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"hasFreeTry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hasFreeTry {
      get { return _hasFreeTry; }
      set { _hasFreeTry = value; }
    }

    private int _nextFreeTry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"nextFreeTry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextFreeTry {
      get { return _nextFreeTry; }
      set { _nextFreeTry = value; }
    }

    /// <summary>
    /// Optional, so a zero weight is not sent, and decoding gives 0 whether the sender wrote 0 or
    /// nothing.
    /// </summary>
    private int _luckyWeight = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"luckyWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int luckyWeight {
      get { return _luckyWeight; }
      set { _luckyWeight = value; }
    }
    /// <summary>
    /// Keeps unknown tags of a data message for round-tripping.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
