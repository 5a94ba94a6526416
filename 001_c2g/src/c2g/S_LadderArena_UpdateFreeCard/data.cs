/*
 * Carries the same pair of integer lists as SelectFreeCard, curCardList under tag 1 and
 * nextFreeList under tag 2, as a separate message type.
 */
namespace c2g.S_LadderArena_UpdateFreeCard
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each entry is a varint with its own tag. For example, entries 3 and 7 cost two bytes
		/// each: one for the key and one for the value.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _curCardList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"curCardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> curCardList
		{
			get { return _curCardList; }
		}
		
		/// <summary>
		/// Same encoding as curCardList, under tag 2. Neither list is ever null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _nextFreeList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"nextFreeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> nextFreeList
		{
			get { return _nextFreeList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
