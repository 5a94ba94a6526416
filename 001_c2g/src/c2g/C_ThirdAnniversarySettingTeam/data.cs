/*
 * Wraps a single nested team message as required field 1 of a protobuf-net contract.
 */
namespace c2g.C_ThirdAnniversarySettingTeam {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// There is no initializer, so team stays null until a caller assigns it.
    /// </summary>
    private core.ThirdAnniversary.team _team;
    /// <summary>
    /// The Default format writes the team as a length-prefixed nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.ThirdAnniversary.team team {
      get { return _team; }
      set { _team = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Retains undeclared fields across a deserialize and serialize cycle.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
