/*
 * Request body asking for a per-card list, sent as optional fields 1 to 3 of message data. It
 * carries cardSid plus two flags, isRefresh and isReStart.
 */
namespace c2g.C_RequestFateAwardList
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
		
		/// <summary>
		/// Both flags default to false. A request with cardSid 5 and neither flag set carries just
		/// field 1, since false equals the declared default.
		/// </summary>
		private bool _isRefresh = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isRefresh
		{
			get { return _isRefresh; }
			set { _isRefresh = value; }
		}
		
		/// <summary>
		/// isReStart has its own field number separate from isRefresh, so this type lets the two be
		/// set in any combination.
		/// </summary>
		private bool _isReStart = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isReStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isReStart
		{
			get { return _isReStart; }
			set { _isReStart = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
