/*
 * A protobuf-net message with an optional SamTradeInfo entry at field 1 and a list of
 * SamTradeReward entries at field 2; the two are independent, and unrecognised fields are kept in
 * the extension object.
 */
namespace c2g.S_SamTradePanel
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Null until set; a null value is not written, so a reader may find null here.
		/// </summary>
		private core.SamTradeInfo.data _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.SamTradeInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Never null; deserializing appends the entries in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.SamTradeReward.data> _rewards = new global::System.Collections.Generic.List<core.SamTradeReward.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.SamTradeReward.data> rewards
		{
			get { return _rewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
