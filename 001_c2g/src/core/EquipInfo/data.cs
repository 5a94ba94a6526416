/*
 * Holds five required identifiers and levels, four optional counters and a list of EquipWashAttr
 * messages for protobuf-net. Required fields are always written and optional ones are skipped at
 * zero. Each wash attribute is nested as its own length-delimited message, and fields this class
 * does not declare are kept in the extension object.
 */
namespace core.EquipInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _sId;
		/// <summary>
		/// The two 64-bit ids are stored as varints, so large positive ids cost up to nine bytes,
		/// and nothing limits them to positive values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private long _equipCardId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long equipCardId
		{
			get { return _equipCardId; }
			set { _equipCardId = value; }
		}
		
		private int _cellIndex;
		/// <summary>
		/// cellIndex is required, so an index of 0 is always present on the wire as 18 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cellIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cellIndex
		{
			get { return _cellIndex; }
			set { _cellIndex = value; }
		}
		
		private int _enhanceLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceLevel
		{
			get { return _enhanceLevel; }
			set { _enhanceLevel = value; }
		}
		
		private int _refId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		
		private int _enhanceCost = default(int);
		/// <summary>
		/// From here on the fields are optional with a default of zero. An enhanceCost of 0 writes
		/// nothing and reads back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enhanceCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceCost
		{
			get { return _enhanceCost; }
			set { _enhanceCost = value; }
		}
		
		private int _criticalTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"criticalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int criticalTimes
		{
			get { return _criticalTimes; }
			set { _criticalTimes = value; }
		}
		
		private int _rebirthTimes = default(int);
		/// <summary>
		/// A rebirthTimes of 200 is written as 40 C8 01: the key for field 8, then two varint
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rebirthTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rebirthTimes
		{
			get { return _rebirthTimes; }
			set { _rebirthTimes = value; }
		}
		
		private int _refineId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"refineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refineId
		{
			get { return _refineId; }
			set { _refineId = value; }
		}
		
		/// <summary>
		/// Each EquipWashAttr is written under key 52 (field 10, wire type 2) with its own byte
		/// length. On read, the list is filled in stream order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.EquipWashAttr.data> _washAttrs = new global::System.Collections.Generic.List<core.EquipWashAttr.data>();
		[global::ProtoBuf.ProtoMember(10, Name=@"washAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EquipWashAttr.data> washAttrs
		{
			get { return _washAttrs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the store for fields this class does not declare when createIfMissing is true.
		/// protobuf-net calls it while reading and writing.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
