/*
 * Holds one rank-range prize entry as a protobuf-net message: a refid, a fromRank and toRank pair,
 * and a mailID. All four fields are required, so each one is written on every serialize even when
 * it is 0. This gives a fixed set of four tagged varints.
 */
namespace core.RankPrizeInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _refid;
		/// <summary>
		/// There is no initializer and no DefaultValue, so a new instance holds 0. That 0 is still
		/// sent because the field is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refid
		{
			get { return _refid; }
			set { _refid = value; }
		}
		
		private int _fromRank;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fromRank
		{
			get { return _fromRank; }
			set { _fromRank = value; }
		}
		
		private int _toRank;
		/// <summary>
		/// Nothing checks the pair's order; fromRank 11 with toRank 20, or the reverse, is stored
		/// and sent as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"toRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int toRank
		{
			get { return _toRank; }
			set { _toRank = value; }
		}
		
		private int _mailID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mailID
		{
			get { return _mailID; }
			set { _mailID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
