/*
 * Declares two unrelated protobuf-net messages; info holds an activity's aid, title, begin and end
 * times, and urls holds four link strings. Neither class refers to the other in the shown code.
 * All members of both are optional with DefaultValue attributes that equal their initializers.
 * Values left at zero or empty are not written, and missing values come back as those same
 * defaults. A default-built instance therefore serializes to an empty message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CooperationActivity
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"info")]
    public class info : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Skipped on write when 0, and left at 0 when field 1 is absent on read.
        /// </summary>
        private int _aid  = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }
        private string _title = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Begin and end times are 32-bit ints sent as varints; nothing here checks that beginTime
        /// precedes endTime.
        /// </summary>
        private int _beginTime  = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        /// <summary>
        /// An unset endTime reads back as 0, the same as an explicitly sent 0.
        /// </summary>
        private int _endTime  = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Stores unknown fields so a round trip through this class does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  /// <summary>
  /// Bundles four optional link strings numbered 1 to 4; each one that is empty is left out of the
  /// encoded message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"urls")]
  public class urls : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// string.Empty keeps the property non-null both on construction and after decoding a message
    /// that lacks field 1.
    /// </summary>
    private string _downloadUrl = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"downloadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string downloadUrl
    {
      get { return _downloadUrl; }
      set { _downloadUrl = value; }
    }
    private string _adUrl = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"adUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string adUrl
    {
      get { return _adUrl; }
      set { _adUrl = value; }
    }
    /// <summary>
    /// otherRewardUrl and selfRewardUrl use fields 3 and 4; swapping these numbers would silently
    /// swap the two values for any peer still using the old numbering.
    /// </summary>
    private string _otherRewardUrl = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"otherRewardUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string otherRewardUrl
    {
      get { return _otherRewardUrl; }
      set { _otherRewardUrl = value; }
    }
    private string _selfRewardUrl = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"selfRewardUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string selfRewardUrl
    {
      get { return _selfRewardUrl; }
      set { _selfRewardUrl = value; }
    }
    /// <summary>
    /// Lazily created holder for fields this contract does not name.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
