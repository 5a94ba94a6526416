/*
 * Describes one bonus entry: a count, a hasGot value and a list of UniformItem.data goods. Both
 * scalars are optional with zero defaults, so an entry with only goods writes just the list.
 */
namespace core.GroupBuyingBonus
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _count = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		
		/// <summary>
		/// An int, not a bool. A value of 0 is omitted on write and reads back as 0.
		/// </summary>
		private int _hasGot = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hasGot
		{
			get { return _hasGot; }
			set { _hasGot = value; }
		}
		
		/// <summary>
		/// Getter-only, filled in place by the serializer. Each item is its own length-prefixed
		/// entry with tag 0x1A, from (3 &lt;&lt; 3) | 2 = 26.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _bonusGoods = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"bonusGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> bonusGoods
		{
			get { return _bonusGoods; }
		}
		/// <summary>
		/// Keeps unknown fields across a read and rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
