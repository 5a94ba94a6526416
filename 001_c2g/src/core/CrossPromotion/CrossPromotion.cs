/*
 * Declares two protobuf-net messages. data is a promotion record whose fields 1 to 4 (aid, title,
 * begin and end time) are required and always written. Its fields 5 to 10, five strings and
 * isConnect, are optional and skipped when empty or zero. achieve is an all-optional record with
 * an id, title, content, status and a repeated UniformItem list. The two classes share no state,
 * and data does not contain achieve.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CrossPromotion
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _aid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        /// <summary>
        /// Required with no initializer, so title starts as null, unlike the optional strings
        /// below, which start as string.Empty.
        /// </summary>
        private string _title;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Required, so beginTime and endTime are always written, even when 0.
        /// </summary>
        private int _beginTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        private int _endTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// From field 5 on, members are optional: an empty string is not written, and a missing one
        /// reads back as string.Empty.
        /// </summary>
        private string _downloadUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"downloadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string downloadUrl
        {
            get { return _downloadUrl; }
            set { _downloadUrl = value; }
        }
        private string _picUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"picUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string picUrl
        {
            get { return _picUrl; }
            set { _picUrl = value; }
        }
        private string _notice = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        /// <summary>
        /// campID is a string, not an int, so it is written length-prefixed and can carry
        /// non-numeric text.
        /// </summary>
        private string _campID = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private string _rewardUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rewardUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardUrl
        {
            get { return _rewardUrl; }
            set { _rewardUrl = value; }
        }
        /// <summary>
        /// An int rather than a bool; it is omitted when 0 and any other value is written as a
        /// varint.
        /// </summary>
        private int _isConnect  = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isConnect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isConnect
        {
            get { return _isConnect; }
            set { _isConnect = value; }
        }
        /// <summary>
        /// Preserves unknown fields across decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  /// <summary>
  /// Self-contained message whose members are all optional, so a default instance encodes to
  /// nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"achieve")]
  public class achieve : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Skipped when 0; a reader that finds no field 1 keeps 0.
    /// </summary>
    private int _id  = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _title = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _content = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// A status of 0 is not sent and cannot be told apart from an absent one.
    /// </summary>
    private int _status  = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Repeated field 5; readonly, so deserialization appends into this list rather than assigning
    /// a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }

    /// <summary>
    /// Holds unrecognised fields for this message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
