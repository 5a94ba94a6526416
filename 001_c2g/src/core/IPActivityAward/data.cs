/*
 * Declares a protobuf-net message with three required integers and a repeated list of
 * core.UniformItem.data entries. The integers are written as varints on every encode, zero
 * included.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace core.IPActivityAward
{
    #region data
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
      private int _awardID;
      [ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = DataFormat.TwosComplement)]
      public int awardID
      {
        get { return _awardID; }
        set { _awardID = value; }
      }
      /// <summary>
      /// status is required like its neighbours, so a zero status still appears on the wire.
      /// </summary>
      private int _status;
      [ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
      public int status
      {
        get { return _status; }
        set { _status = value; }
      }
      private int _teamLv;
      [ProtoMember(3, IsRequired = true, Name=@"teamLv", DataFormat = DataFormat.TwosComplement)]
      public int teamLv
      {
        get { return _teamLv; }
        set { _teamLv = value; }
      }
      /// <summary>
      /// The list has only a getter. protobuf-net appends decoded items to this instance, so
      /// reusing one object across decodes accumulates entries unless the caller clears it first.
      /// </summary>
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
