/*
 * Sends three optional integers, cardSid, bId and type, as fields 1 to 3, each skipped while 0.
 */
namespace c2g.C_CardReBreakEx
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _cardSid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		
		private int _bId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bId
		{
			get { return _bId; }
			set { _bId = value; }
		}
		
		/// <summary>
		/// Field 3 extends the layout of C_CardReBreakComplete; a reader of that message has no
		/// member for it and keeps it in its extensionObject.
		/// </summary>
		private int _type = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Holds fields this class has no member for, created on demand through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
