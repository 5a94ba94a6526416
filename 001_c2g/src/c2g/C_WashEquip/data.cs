/*
 * A protobuf-net message carrying three optional integers: sid, washType and times. Each is
 * omitted from the wire when it is zero, and the receiver reads the missing fields back as zero.
 */
namespace c2g.C_WashEquip {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sid = default(int);
    /// <summary>
    /// An sid of 0 equals the default and is not serialized.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sid {
      get { return _sid; }
      set { _sid = value; }
    }

    private int _washType = default(int);
    /// <summary>
    /// A washType of 0 is skipped. For sid 3, washType 0 and times 2, only fields 1 and 3 are
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="washType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int washType {
      get { return _washType; }
      set { _washType = value; }
    }

    private int _times = default(int);
    /// <summary>
    /// A times of 0 is omitted, and a negative value would take ten bytes as a TwosComplement
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Retains fields this contract does not declare across a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
