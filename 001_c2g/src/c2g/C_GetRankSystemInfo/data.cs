/*
 * Carries one enum value, type, that protobuf-net writes through its enum handling as field 1 of a
 * message named data.
 */
namespace c2g.C_GetRankSystemInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.RankSystemType _type;
		/// <summary>
		/// Unlike the integer fields in these contracts, this one declares no DefaultValue
		/// attribute, and its backing field starts at the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.RankSystemType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Keeps unknown fields so a read and rewrite does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
