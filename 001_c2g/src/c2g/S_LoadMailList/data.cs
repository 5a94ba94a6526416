/*
 * Returns a list of mail info messages under tag 1 and a success flag under tag 2.
 */
namespace c2g.S_LoadMailList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Never null. An empty mailbox and an omitted list both decode as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.MailInfo.data> _mailList = new global::System.Collections.Generic.List<core.MailInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"mailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.MailInfo.data> mailList
		{
			get { return _mailList; }
		}
		
		/// <summary>
		/// False is the default and is not written, so a reply with success false and no mail is an
		/// empty message.
		/// </summary>
		private bool _success = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
