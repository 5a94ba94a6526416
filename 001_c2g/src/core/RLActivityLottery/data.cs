/*
 * Holds one grid slot of an RL activity lottery as a protobuf-net message: the slot number and the
 * item id and count it holds, all required ints.
 */
namespace core.RLActivityLottery
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// All three fields are written even when 0, so slot 0 with item 0 and count 0 still costs
		/// six bytes on the wire.
		/// </summary>
		private int _grid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int grid
		{
			get { return _grid; }
			set { _grid = value; }
		}
		
		private int _itemID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		
		/// <summary>
		/// itemCount is an int with no check against negatives here; a negative count would cost
		/// ten bytes as a varint.
		/// </summary>
		private int _itemCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
