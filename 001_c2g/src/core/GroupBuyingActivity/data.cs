/*
 * Describes one group-buying entry: scalar id, name, price and counters, a string icon, a goods
 * list of UniformItem.data and a bonus list of GroupBuyingBonus.data. All scalars are optional
 * with zero or empty defaults and are skipped on write when unset.
 */
namespace core.GroupBuyingActivity
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Zero matches the default and is not written. A reader that gets no field 1 keeps 0.
		/// </summary>
		private int _gid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; }
		}
		
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _price = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		
		/// <summary>
		/// sold, max and purchase are independent ints. Nothing in this class ties sold to max or
		/// checks their order.
		/// </summary>
		private int _sold = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sold
		{
			get { return _sold; }
			set { _sold = value; }
		}
		
		private int _max = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}
		
		private int _purchase = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"purchase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purchase
		{
			get { return _purchase; }
			set { _purchase = value; }
		}
		
		/// <summary>
		/// A string here, unlike the int icon fields elsewhere in this document. An empty value is
		/// omitted on write.
		/// </summary>
		private string _icon = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		/// <summary>
		/// Getter-only list that the serializer fills in place. Reading into a used instance
		/// appends to the goods already held.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _goods = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(8, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> goods
		{
			get { return _goods; }
		}
		
		/// <summary>
		/// Each entry is a full GroupBuyingBonus.data message, which holds its own list of
		/// UniformItem.data. Bonus goods therefore nest two message levels deep, each entry written
		/// behind tag 0x4A.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GroupBuyingBonus.data> _bonus = new global::System.Collections.Generic.List<core.GroupBuyingBonus.data>();
		[global::ProtoBuf.ProtoMember(9, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GroupBuyingBonus.data> bonus
		{
			get { return _bonus; }
		}
		/// <summary>
		/// Unknown fields from a read are kept here and written back.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
