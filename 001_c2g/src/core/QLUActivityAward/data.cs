/*
 * Holds one award of a QLU activity as a protobuf-net message: a required awardID and status, both
 * always written, and a list of core.UniformItem.data entries.
 */
namespace core.QLUActivityAward
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _awardID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int awardID
		{
			get { return _awardID; }
			set { _awardID = value; }
		}
		/// <summary>
		/// status is a bare int with no range check; a value of 0 is still written because the
		/// field is required.
		/// </summary>
		private int _status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Each item goes out as its own length-prefixed field 3 entry with tag 0x1A, in list
		/// order. An empty list writes nothing, and reading into a reused object appends to the
		/// list.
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
