/*
 * Holds one award entry: an awardID, a score, and a repeated list of UniformItem.data items as a
 * protobuf-net message. The scalars are optional with default 0. The list is readonly, starts
 * empty, and is filled in place.
 */
namespace core.RichRisk
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankAward")]
	public class RankAward : global::ProtoBuf.IExtensible
	{
		public RankAward() {}
		
		private int _awardID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int awardID
		{
			get { return _awardID; }
			set { _awardID = value; }
		}
		
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		/// <summary>
		/// Each item is written as a length-prefixed nested message under field 3. An empty list
		/// writes nothing, and a reader then keeps the empty list.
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
