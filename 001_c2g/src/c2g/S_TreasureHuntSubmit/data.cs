/*
 * Holds a reply for the treasure hunt submit: a result code, an operation type and the items
 * given. The three members are independent, and nothing here checks that they agree.
 */
namespace c2g.S_TreasureHuntSubmit
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// The result enum goes on the wire as its integer value. When tag 1 is absent, the field
		/// keeps default(GeneralErrorResult), the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private int _opType = default(int);
		/// <summary>
		/// opType defaults to 0, and a 0 is not written.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int opType
		{
			get { return _opType; }
			set { _opType = value; }
		}
		
		/// <summary>
		/// The item list at tag 3 is never null. It stays empty when no items are sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
