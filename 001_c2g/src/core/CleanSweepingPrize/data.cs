/*
 * Pairs a required unsigned index with a list of FightPrize messages for protobuf-net. The
 * serializer reads and writes both through the attributes, and fields it does not recognise are
 * kept in the extension object.
 */
namespace core.CleanSweepingPrize
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private uint _sweepingIndex;
		/// <summary>
		/// Required, so it is always written, even when zero. A value of 5 goes out as bytes 08 05:
		/// the key for field 1 as a varint, then the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sweepingIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sweepingIndex
		{
			get { return _sweepingIndex; }
			set { _sweepingIndex = value; }
		}
		
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList
		{
			get { return _prizeList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
