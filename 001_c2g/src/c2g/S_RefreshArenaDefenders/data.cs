/*
 * Returns a refresh count and a list of defender PlayerRankInfo entries. Its fields, numbers and
 * formats match S_RefreshArenacostDefenders one for one.
 */
namespace c2g.S_RefreshArenaDefenders
{
	
	/// <summary>
	/// Fields as the client code fills and reads them, as its arena-cost twin has them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A count of zero equals the DefaultValue and is not sent. Any other count goes out as
		/// varint field 1.
		/// </summary>
		private int _refreshCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshCount
		{
			get { return _refreshCount; }
			set { _refreshCount = value; }
		}
		
		/// <summary>
		/// Defenders come back in the order they were sent. An empty list writes nothing, and
		/// reading into a reused instance adds to the defenders it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _defenders = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> defenders
		{
			get { return _defenders; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
