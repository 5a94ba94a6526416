/*
 * Holds a protobuf reply that opens with a required result code in field 1, followed by an
 * optional 64-bit fight id and three optional integer amounts in fields 2 to 5.
 */
namespace c2g.S_CommitTJArenaFightResult
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field on every send, even when it holds
		/// the enum's zero value, unlike the optional members below.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		/// <summary>
		/// Omitted when 0 because of the declared default, and a receiver then reads 0 as well.
		/// </summary>
		private long _fightID = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightID
		{
			get { return _fightID; }
			set { _fightID = value; }
		}
		
		/// <summary>
		/// The three amounts follow one rule: only non-zero values reach the wire, so a reply with
		/// gold 50 and fame 0 carries field 3 but not field 4.
		/// </summary>
		private int _gold = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		
		private int _fame = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		
		private int _gcScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gcScore
		{
			get { return _gcScore; }
			set { _gcScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
