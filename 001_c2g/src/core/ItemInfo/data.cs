/*
 * Declares a protobuf-net message of three required integers with field numbers one to three, each
 * written as a varint. Because all three are required, a zero count or zero gainTime is still
 * encoded, unlike optional fields elsewhere that drop out when they equal their default.
 */
using System;
using ProtoBuf;

namespace core.ItemInfo
{
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      private int _itemId;
      [ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _count;
      [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
      private int _gainTime;
      [ProtoMember(3, IsRequired = true, Name=@"gainTime", DataFormat = DataFormat.TwosComplement)]
      public int gainTime
      {
        get { return _gainTime; }
        set { _gainTime = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
