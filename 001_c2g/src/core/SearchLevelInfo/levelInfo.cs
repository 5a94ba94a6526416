/*
 * Describes one level as a protobuf-net message: refId, order, two flags, and curHp and totalHp,
 * under field numbers 1 to 6. All fields are optional with zero or false defaults, so an untouched
 * level serializes to an empty message and reads back with every field at its default. Nothing in
 * the class relates curHp to totalHp; any bound between them is left to the code that sets them.
 */
namespace core.SearchLevelInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"levelInfo")]
	public class levelInfo : global::ProtoBuf.IExtensible
	{
		public levelInfo() {}
		
		private int _refId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		
		private int _order = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int order
		{
			get { return _order; }
			set { _order = value; }
		}
		
		/// <summary>
		/// Bools use the Default format, a one-byte varint of 0 or 1. With the false default, only
		/// a true value is written.
		/// </summary>
		private bool _isSearched = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSearched", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isSearched
		{
			get { return _isSearched; }
			set { _isSearched = value; }
		}
		
		private bool _isCleared = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isCleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCleared
		{
			get { return _isCleared; }
			set { _isCleared = value; }
		}
		
		private int _curHp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curHp
		{
			get { return _curHp; }
			set { _curHp = value; }
		}
		
		private int _totalHp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"totalHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalHp
		{
			get { return _totalHp; }
			set { _totalHp = value; }
		}
		/// <summary>
		/// Holds fields with numbers other than 1 to 6 found during reading, so they are emitted
		/// again when this instance is serialized; the store is created only when createIfMissing
		/// is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
