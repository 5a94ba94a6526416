/*
 * Protobuf-net message with a single field: a core.ProtoEnum.GeneralErrorResult at number 1,
 * varint-encoded from its integer value.
 */
namespace c2g.S_GuardianTame
{
	
	/// <summary>
	/// The answer's result (guessed: no client code reads it).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The field is not required, so input without field 1 leaves this at the enum's zero
		/// member.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Keeps unknown fields read from the wire. It is created only when protobuf-net calls with
		/// createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
