/*
 * Pairs a type number with a card id as a small protobuf-net message in which both fields are
 * optional and default to zero.
 */
namespace core.LadderArenaTeam
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cardType")]
	public class cardType : global::ProtoBuf.IExtensible
	{
		public cardType() {}
		
		private int _type = default(int);
		/// <summary>
		/// A type of 0 and a cardSid of 0 are both omitted on write, so an instance with both at
		/// zero serializes to no bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private int _cardSid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		/// <summary>
		/// Null unless undeclared fields have been read.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
