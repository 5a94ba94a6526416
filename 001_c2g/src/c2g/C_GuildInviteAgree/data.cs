/*
 * Pairs an optional 64-bit integer, mailSId, with an optional flag, isAgree, which protobuf-net
 * writes as fields 1 and 2 of a contract named data.
 */
namespace c2g.C_GuildInviteAgree
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _mailSId = default(long);
		/// <summary>
		/// A mailSId of 0 equals the declared default and is dropped; negative values take ten
		/// bytes as 64-bit varints.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long mailSId
		{
			get { return _mailSId; }
			set { _mailSId = value; }
		}
		
		private bool _isAgree = default(bool);
		/// <summary>
		/// False is the declared default and is not sent, so a reader can't tell false from an
		/// absent field; true is written as 10 01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAgree
		{
			get { return _isAgree; }
			set { _isAgree = value; }
		}
		/// <summary>
		/// Stores unknown fields from a read so a later write emits them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
