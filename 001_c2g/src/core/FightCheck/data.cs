/*
 * Pairs a required integer with a list of CardCheck messages for protobuf-net.
 */
namespace core.FightCheck
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _checkTime;
		/// <summary>
		/// Required, so checkTime is always written, as 08 00 even when zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"checkTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int checkTime
		{
			get { return _checkTime; }
			set { _checkTime = value; }
		}
		
		/// <summary>
		/// Each CardCheck is nested as a length-delimited message under key 12. The order is kept,
		/// and the list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardCheck.data> _cards = new global::System.Collections.Generic.List<core.CardCheck.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardCheck.data> cards
		{
			get { return _cards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store for fields this class has no member for, created on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
