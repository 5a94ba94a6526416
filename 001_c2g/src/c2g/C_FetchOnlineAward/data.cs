/*
 * Carries one optional integer, aid, that protobuf-net writes as field 1 of a contract named data.
 */
namespace c2g.C_FetchOnlineAward
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _aid = default(int);
		/// <summary>
		/// Because the declared default is 0, an aid of 0 never reaches the wire and reads back as
		/// 0; aid 300 is written as 08 AC 02.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		/// <summary>
		/// Stores fields this contract does not know, so a read and rewrite keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
