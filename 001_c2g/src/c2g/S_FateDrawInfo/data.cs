/*
 * Protobuf message with four integer counters and a repeated list of UniformItem entries, each
 * counter in a backing field with a zero default and the list created once and filled by
 * protobuf-net during reading.
 */
namespace c2g.S_FateDrawInfo
{
	/// <summary>
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Every counter in this message follows the same rule: zero matches DefaultValue, so it is
		/// skipped when writing and is what a reader sees when the field is missing.
		/// </summary>
		private int _cardSid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		private int _drawNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"drawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int drawNum
		{
			get { return _drawNum; }
			set { _drawNum = value; }
		}
		private int _remainNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainNum
		{
			get { return _remainNum; }
			set { _remainNum = value; }
		}
		private int _refreshNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshNum
		{
			get { return _refreshNum; }
			set { _refreshNum = value; }
		}
		/// <summary>
		/// protobuf-net adds each decoded UniformItem to this read-only list; merging a second
		/// payload into the same instance grows the list, for example two items then three gives
		/// five.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _items = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> items
		{
			get { return _items; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
