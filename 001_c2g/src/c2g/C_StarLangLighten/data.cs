/*
 * A protobuf-net message with a long sid and three repeated members: the long list sidList, the
 * nested core.UniformItem.data list itemList and the long list equipSIdList, as fields 1 to 4.
 * Only sid can be set; the lists are filled through their getters, and a reader appends to them.
 */
namespace c2g.C_StarLangLighten
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _sid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		/// <summary>
		/// Longs are written as unpacked 64-bit varints, each with its own key byte 16. A value of
		/// 1 costs two bytes, and a negative value costs eleven.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _sidList = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(2, Name=@"sidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> sidList
		{
			get { return _sidList; }
		}
		
		/// <summary>
		/// Each UniformItem entry is its own length-prefixed nested message, kept in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		
		/// <summary>
		/// Field 4 uses the same unpacked long encoding, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _equipSIdList = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(4, Name=@"equipSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> equipSIdList
		{
			get { return _equipSIdList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
