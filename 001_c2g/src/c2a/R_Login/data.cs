/*
 * Carries a login reply: a required LoginResult in field 1 and optional authseed, sessionCode and
 * uid in fields 2 to 4. Only the result is sure to be on the wire; the optional fields are omitted
 * while 0 or empty, so a reader cannot tell an unsent value from a zero one.
 */
namespace c2a.R_Login
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.LoginResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.LoginResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Unsigned, so this varint never needs the ten-byte form that negative ints take; 0 is not
		/// written.
		/// </summary>
		private uint _authseed = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"authseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint authseed
		{
			get { return _authseed; }
			set { _authseed = value; }
		}
		
		/// <summary>
		/// Empty by default and then not written, so a reply with only a result carries no session
		/// string.
		/// </summary>
		private string _sessionCode = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sessionCode
		{
			get { return _sessionCode; }
			set { _sessionCode = value; }
		}
		
		/// <summary>
		/// Signed and written as a plain varint, so a negative uid takes ten bytes; 0 is skipped.
		/// </summary>
		private int _uid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
