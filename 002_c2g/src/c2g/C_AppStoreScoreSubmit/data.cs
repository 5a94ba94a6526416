/*
 * Carries one enum value, the score type, as a protobuf message. Unknown fields read from the wire
 * are kept in the extension object.
 */
namespace c2g.C_AppStoreScoreSubmit
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.AppStoreScoreType _type;
		/// <summary>
		/// Required, so the value is written even when it equals the enum's default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.AppStoreScoreType type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension store is created on first use only when createIfMissing is true, so a
		/// message without unknown fields carries no extra object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
