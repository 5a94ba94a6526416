/*
 * Protobuf-net message with a core.ProtoEnum.GuildJoinResult code, a long mailSId and an int
 * isAgree at fields 1 to 3, all optional.
 */
namespace c2g.S_GuildInviteAgree
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Typed as GuildJoinResult, not GeneralErrorResult, so the integer on the wire is read
		/// against that enum's members.
		/// </summary>
		private core.ProtoEnum.GuildJoinResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildJoinResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// A 64-bit varint, so an id beyond int range such as 5000000000 still fits. An id of 0
		/// equals the declared default and is not sent.
		/// </summary>
		private long _mailSId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mailSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long mailSId
		{
			get { return _mailSId; }
			set { _mailSId = value; }
		}
		
		/// <summary>
		/// Typed as int rather than bool, so any integer can arrive, not only 0 or 1. Zero is
		/// omitted on write.
		/// </summary>
		private int _isAgree = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isAgree
		{
			get { return _isAgree; }
			set { _isAgree = value; }
		}
		/// <summary>
		/// Store for unknown fields, created on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
