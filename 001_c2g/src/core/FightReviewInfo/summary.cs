namespace core.FightReviewInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"summary")]
	public class summary : global::ProtoBuf.IExtensible
	{
		public summary() {}
		
		private long _fightId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		
		private int _fightType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightType
		{
			get { return _fightType; }
			set { _fightType = value; }
		}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private long _saveTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"saveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long saveTime
		{
			get { return _saveTime; }
			set { _saveTime = value; }
		}
		
		private int _scoreDelta;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"scoreDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreDelta
		{
			get { return _scoreDelta; }
			set { _scoreDelta = value; }
		}
		
		private core.FightReviewInfo.summarySideInfo _sideInfo = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sideInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.summarySideInfo sideInfo
		{
			get { return _sideInfo; }
			set { _sideInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
