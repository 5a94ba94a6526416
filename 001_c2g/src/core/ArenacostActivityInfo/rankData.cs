/*
 * Holds a range bounded by from and to, together with the items attached to it, under protobuf-net
 * fields 1 to 3.
 */
namespace core.ArenacostActivityInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rankData")]
	public class rankData : global::ProtoBuf.IExtensible
	{
		public rankData() {}
		
		/// <summary>
		/// Both bounds default to 0 and are left out when they are 0. With from 1 and to 10 the
		/// bytes are 0x08 0x01 0x10 0x0A. The class keeps no rule about the order of the bounds or
		/// whether they are inclusive.
		/// </summary>
		private int _from = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int from
		{
			get { return _from; }
			set { _from = value; }
		}
		
		private int _to = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int to
		{
			get { return _to; }
			set { _to = value; }
		}
		
		/// <summary>
		/// This is repeated field 3 and is never null. Each item is written as key 0x1A, then its
		/// length, then the item's bytes.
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
