/*
 * Declares a protobuf-net message holding two required integers, each written as a varint on every
 * encode. It has the shape of core.ItemInfo.data minus the third field, but the two are distinct
 * types in code.
 */
using System;
using ProtoBuf;

namespace core.ItemchipInfo
{
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      private int _chipId;
      [ProtoMember(1, IsRequired = true, Name=@"chipId", DataFormat = DataFormat.TwosComplement)]
      public int chipId
      {
        get { return _chipId; }
        set { _chipId = value; }
      }
      private int _count;
      [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
