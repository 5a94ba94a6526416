/*
 * Protobuf message describing a time window as two 64-bit values, an integer refreshRemain and a
 * repeated list of ExchangeRewardInfo entries; protobuf-net maps each property to fields 1 through
 * 4 and keeps unknown fields in extensionObject.
 */
namespace c2g.S_ExchangePanel
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Encoded as a 64-bit varint; zero matches the DefaultValue and is omitted, so an unset
		/// beginTime reads back as zero.
		/// </summary>
		private long _beginTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private int _refreshRemain = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshRemain
		{
			get { return _refreshRemain; }
			set { _refreshRemain = value; }
		}
		/// <summary>
		/// Getter-only list created at construction: protobuf-net appends each field 4 entry to it,
		/// one record per element, and an empty list writes nothing, so an absent field and an
		/// empty list look the same to a reader.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.ExchangeRewardInfo.data> _infos = new global::System.Collections.Generic.List<core.ExchangeRewardInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.ExchangeRewardInfo.data> infos
		{
			get { return _infos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
