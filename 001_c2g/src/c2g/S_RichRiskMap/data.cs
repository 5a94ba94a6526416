/*
 * Holds the RichRisk map reply: a result code, the current chapter, a chapter count and the list
 * of nodes. The node list is created with the object and receives each decoded NodeInfo by
 * appending. Decoding a second message into the same instance therefore adds to the old nodes
 * rather than replacing them.
 */
namespace c2g.S_RichRiskMap
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// No DefaultValue, so a missing tag 1 leaves the enum's zero value.
		/// </summary>
		private core.ProtoEnum.ESlotAttackerErrorCode _rslt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ESlotAttackerErrorCode rslt
		{
			get { return _rslt; }
			set { _rslt = value; }
		}
		
		/// <summary>
		/// chapter and chapterCount are independent ints; nothing here checks that chapter stays
		/// within chapterCount.
		/// </summary>
		private int _chapter = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chapter
		{
			get { return _chapter; }
			set { _chapter = value; }
		}
		
		private int _chapterCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chapterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chapterCount
		{
			get { return _chapterCount; }
			set { _chapterCount = value; }
		}
		
		/// <summary>
		/// Empty when no nodes are sent; the list is readonly, so callers change its contents, not
		/// the reference.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.RichRisk.NodeInfo> _nodes = new global::System.Collections.Generic.List<core.RichRisk.NodeInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RichRisk.NodeInfo> nodes
		{
			get { return _nodes; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
