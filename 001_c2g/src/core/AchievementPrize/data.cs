/*
 * Describes an achievement prize as a long identifier, an achievement id, a prize id and two
 * counts, all required, in protobuf-net fields 1 to 5. Because every field is required, each one
 * is written on every serialize. Even a fresh object holding only zeros produces ten bytes: one
 * key and one zero for each field.
 */
namespace core.AchievementPrize
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// This is a long varint under key 0x08, and a negative value takes ten bytes.
		/// </summary>
		private long _sId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private int _achieveId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"achieveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int achieveId
		{
			get { return _achieveId; }
			set { _achieveId = value; }
		}
		
		private int _prizeID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeID
		{
			get { return _prizeID; }
			set { _prizeID = value; }
		}
		
		/// <summary>
		/// With completeCount 7 and achieveCount 7 the bytes are 0x20 0x07 0x28 0x07.
		/// </summary>
		private int _completeCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"completeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int completeCount
		{
			get { return _completeCount; }
			set { _completeCount = value; }
		}
		
		private int _achieveCount;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"achieveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int achieveCount
		{
			get { return _achieveCount; }
			set { _achieveCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
