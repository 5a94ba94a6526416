/*
 * A protobuf-net message with a repeated int list, gemSids, as field 1 and two int scalars,
 * signetRefid and cardSid, as fields 2 and 3.
 */
namespace c2g.C_SettingGemToSignet
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// protobuf-net writes members in field-number order, so the gemSids entries come before
		/// the two scalars on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _gemSids = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"gemSids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> gemSids
		{
			get { return _gemSids; }
		}
		
		private int _signetRefid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signetRefid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signetRefid
		{
			get { return _signetRefid; }
			set { _signetRefid = value; }
		}
		
		/// <summary>
		/// A cardSid of 0 is not written and reads back as 0, the same as one that was never sent.
		/// </summary>
		private int _cardSid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
