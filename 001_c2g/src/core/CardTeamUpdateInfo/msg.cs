/*
 * Carries one update for protobuf-net: a long sId plus old and current values of exp and grade,
 * all five required and written as varints. A reader gets a change by subtraction; for example,
 * oldExp 40 and currExp 95 give a gain of 55.
 */
namespace core.CardTeamUpdateInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"msg")]
	public class msg : global::ProtoBuf.IExtensible
	{
		public msg() {}
		
		private long _sId;
		/// <summary>
		/// sId is a long here, while contracts such as CardInfo.data use int. Both are written as
		/// varints, so a value that fits in int encodes to the same bytes either way, but assigning
		/// this one to an int field needs a cast.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private int _oldExp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oldExp
		{
			get { return _oldExp; }
			set { _oldExp = value; }
		}
		
		private int _currExp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currExp
		{
			get { return _currExp; }
			set { _currExp = value; }
		}
		
		private int _oldGrade;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"oldGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oldGrade
		{
			get { return _oldGrade; }
			set { _oldGrade = value; }
		}
		
		private int _currGrade;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currGrade
		{
			get { return _currGrade; }
			set { _currGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
