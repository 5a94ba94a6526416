/*
 * Bundles the player's own ladder arena info, two integer lists and a season message into one
 * response. Each member decodes on its own, so any of them may be absent: the nested messages then
 * stay null and the lists stay empty.
 */
namespace c2g.S_LadderArena_QueryInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.LadderArenaInfo.data _selfInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaInfo.data selfInfo
		{
			get { return _selfInfo; }
			set { _selfInfo = value; }
		}
		
		/// <summary>
		/// TwosComplement and not packed, so each int is written with its own tag as a plain
		/// varint, and a negative entry costs ten bytes. The reference is readonly, but the
		/// contents are filled in place on decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _curCardList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"curCardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> curCardList
		{
			get { return _curCardList; }
		}
		
		/// <summary>
		/// Decoded the same way as curCardList, under tag 3. This code does not tie the two lists
		/// together by length or index.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _nextFreeList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"nextFreeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> nextFreeList
		{
			get { return _nextFreeList; }
		}
		
		/// <summary>
		/// Null if tag 4 is absent.
		/// </summary>
		private core.LadderSeason.data _ladderInfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ladderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderSeason.data ladderInfo
		{
			get { return _ladderInfo; }
			set { _ladderInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
