/*
 * Reports a change to one RichRisk map node, carried as an optional NodeInfo under tag 1.
 */
namespace c2g.S_RichRiskNotifyNodeChanged
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null when tag 1 is absent, so a handler must check it before use.
		/// </summary>
		private core.RichRisk.NodeInfo _node = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.RichRisk.NodeInfo node
		{
			get { return _node; }
			set { _node = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
