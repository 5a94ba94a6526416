/*
 * Pairs a state with a cardID in a two-field protobuf-net message. Both are optional ints
 * defaulting to zero.
 */
namespace core.TreasureCardInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _state = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		
		/// <summary>
		/// A cardID of 0 cannot be told apart on the wire from an absent one, because zero is never
		/// written.
		/// </summary>
		private int _cardID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardID
		{
			get { return _cardID; }
			set { _cardID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
