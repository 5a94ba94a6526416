/*
 * Request body that names a store category by integer, serialized as optional varint field 1 of
 * message data.
 */
namespace c2g.C_RefreshStoreGoods
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// This type gives no meaning to the storeType numbers. 0 is the default and reads the same
		/// as an unset field.
		/// </summary>
		private int _storeType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int storeType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
