/*
 * Describes the refresh state of one money type: which type it is, how many buys have been made,
 * and three durations whose names mark them as seconds. All five members are required protobuf-net
 * fields, so each is written on every serialize. Nothing in this class relates the three durations
 * to each other; any countdown built from them happens in the code that consumes the message.
 */
namespace core.SpecialMoneyRefreshInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    /// <summary>
    /// The enum travels as a varint under tag 1. Changing the numeric values of
    /// core.ProtoEnum.MoneyRefreshType members changes what existing messages decode to.
    /// </summary>
    private core.ProtoEnum.MoneyRefreshType _type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.MoneyRefreshType type {
      get { return _type; }
      set { _type = value; }
    }

    private int _buyTimes;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyTimes {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }

    /// <summary>
    /// The value is identified on the wire by tag 3, not by this name. Renaming the property leaves
    /// encoded data unchanged but breaks code that refers to it.
    /// </summary>
    private int _nextRefeshTimeRemainSec;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"nextRefeshTimeRemainSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nextRefeshTimeRemainSec {
      get { return _nextRefeshTimeRemainSec; }
      set { _nextRefeshTimeRemainSec = value; }
    }

    private int _fullActivityRemainTimeSec;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"fullActivityRemainTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fullActivityRemainTimeSec {
      get { return _fullActivityRemainTimeSec; }
      set { _fullActivityRemainTimeSec = value; }
    }

    /// <summary>
    /// This value is a required int. A zero is written like any other value, and this class does
    /// nothing to guard against it.
    /// </summary>
    private int _refreshInternalSec;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"refreshInternalSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshInternalSec {
      get { return _refreshInternalSec; }
      set { _refreshInternalSec = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
