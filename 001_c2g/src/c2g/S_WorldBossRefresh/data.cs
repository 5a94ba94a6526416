/*
 * Carries one optional nested world boss record as protobuf-net field 1.
 */
namespace c2g.S_WorldBossRefresh
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The field starts null and stays null when field 1 is missing from the bytes, so code
		/// that reads it can get null. When it is set, it is written as a length-delimited message
		/// under key 0x0A.
		/// </summary>
		private core.WorldBossInfo.data _bossInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.WorldBossInfo.data bossInfo
		{
			get { return _bossInfo; }
			set { _bossInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
