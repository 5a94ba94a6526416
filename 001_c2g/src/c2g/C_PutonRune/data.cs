/*
 * A message with a 64-bit cardSid under tag 1 and two ints, runeId under tag 2 and index under tag
 * 3.
 */
namespace c2g.C_PutonRune
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Fields go out in tag order, and any field equal to its default is skipped. For example,
		/// with cardSid 5, runeId 0 and index 2, only tags 1 and 3 are written.
		/// </summary>
		private long _cardSid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		
		/// <summary>
		/// runeId and index are plain ints with no checks, and a negative value is written as a
		/// ten-byte varint under TwosComplement.
		/// </summary>
		private int _runeId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"runeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int runeId
		{
			get { return _runeId; }
			set { _runeId = value; }
		}
		
		private int _index = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
