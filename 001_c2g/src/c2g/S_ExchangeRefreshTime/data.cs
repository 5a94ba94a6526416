/*
 * Single-field protobuf message carrying refreshRemain, the same property S_ExchangePanel.data
 * sends as field 3, here as field 1.
 */
namespace c2g.S_ExchangeRefreshTime
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Declared default zero, so a message holding refreshRemain of zero encodes as zero bytes
		/// apart from any kept unknown fields.
		/// </summary>
		private int _refreshRemain = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refreshRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshRemain
		{
			get { return _refreshRemain; }
			set { _refreshRemain = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
