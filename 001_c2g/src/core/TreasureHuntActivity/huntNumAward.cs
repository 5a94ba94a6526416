/*
 * Ties a num to a list of UniformItem entries and a fetchStatus int in one protobuf-net message.
 * Scalars default to zero and are omitted at zero, and the item list is written as nested field-2
 * messages in list order.
 */
namespace core.TreasureHuntActivity
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"huntNumAward")]
	public class huntNumAward : global::ProtoBuf.IExtensible
	{
		public huntNumAward() {}
		
		private int _num = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		
		/// <summary>
		/// The list is get-only, and reading into a reused instance appends to it rather than
		/// replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		
		/// <summary>
		/// The class attaches no meaning to the values of fetchStatus and accepts any int. A
		/// negative value costs ten bytes on the wire.
		/// </summary>
		private int _fetchStatus = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fetchStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fetchStatus
		{
			get { return _fetchStatus; }
			set { _fetchStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
