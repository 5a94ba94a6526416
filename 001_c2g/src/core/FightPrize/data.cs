/*
 * Holds three required integers for protobuf-net and is used as the element type of the prizeList
 * in CleanSweepingPrize.
 */
namespace core.FightPrize
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _prizeType;
		/// <summary>
		/// A prize with prizeType 1, prizeID 1001 and amount 5 encodes as 08 01 10 E9 07 18 05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"prizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeType
		{
			get { return _prizeType; }
			set { _prizeType = value; }
		}
		
		private int _prizeID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeID
		{
			get { return _prizeID; }
			set { _prizeID = value; }
		}
		
		private int _amount;
		/// <summary>
		/// All three fields are required, so a prize with amount 0 still takes six bytes inside its
		/// parent: keys 08, 10 and 18, each followed by one value byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
