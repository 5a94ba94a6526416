/*
 * Message body with five strings and one int, numbered 1 to 6, that protobuf-net maps to the wire
 * through the attributes. Every member is optional with a default of empty or zero, so only filled
 * values are sent and missing ones read back as those defaults rather than null.
 */
namespace c2g.C_EnterGame
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _username = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		
		/// <summary>
		/// uid is field 2 and an int, not a string like its neighbours; a uid of 0 is not sent.
		/// </summary>
		private int _uid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		
		/// <summary>
		/// sessionCode, devno, os and platform follow the same rule: empty strings are left out,
		/// and each non-empty value is written as UTF-8 with a length prefix, e.g. "ab" as tag
		/// 0x1A, length 2, then two bytes.
		/// </summary>
		private string _sessionCode = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sessionCode
		{
			get { return _sessionCode; }
			set { _sessionCode = value; }
		}
		
		private string _devno = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"devno", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string devno
		{
			get { return _devno; }
			set { _devno = value; }
		}
		
		private string _os = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string os
		{
			get { return _os; }
			set { _os = value; }
		}
		
		private string _platform = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		/// <summary>
		/// Holds any fields the reader meets outside numbers 1 to 6, so they are written back
		/// unchanged when this object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
