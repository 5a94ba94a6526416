/*
 * Carries one optional integer, teamType, that protobuf-net sends as field 1 of a message named
 * data.
 */
namespace c2g.C_GetCardTeam
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _teamType = default(int);
		/// <summary>
		/// A teamType of 0 matches the declared default and is left out, so the reader sees 0 for
		/// both 0 and absent; negatives take ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamType
		{
			get { return _teamType; }
			set { _teamType = value; }
		}
		/// <summary>
		/// Keeps fields this contract does not declare through a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
